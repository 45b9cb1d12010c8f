/*
 * Builds, as one C# string, the JavaScript for the per-month and per-sheet settings panels of the
 * calendar settings page. The current static setting arrays from PdfParam and Schl_PdfParam are
 * written out as JavaScript array literals. The functions that follow read and write those arrays
 * in the browser. Clicking a month or sheet button rebuilds the panel and fills it from the arrays
 * through each_month_set. Every edit writes one array slot and calls gen_cal with the array name,
 * the new value and the zero-based index, while the copy buttons spread one slot across all
 * twelve.
 */
using System;
using System.Data.SQLite;

namespace karenda {
	/// <summary>
	/// Holds no state of its own: its only member is static, and it reads the shared static arrays
	/// of PdfParam and Schl_PdfParam at the moment it is called.
	/// </summary>
	class HtmlText8 {
		/// <summary>
		/// Every call concatenates the script afresh from the current static arrays, so the
		/// returned text reflects the settings as they stand at call time. The script expects the
		/// page it is placed into to supply _mode, _month_no, _schl_sheet_term, _schl_layout1,
		/// _schl_month, _schl_months, YEAR_LIST_OPTION, MONTH_LIST_OPTION, gen_cal,
		/// x_y_btn_clk_sub1 and the elements each_month_config_btn_div and each_month_config_div.
		/// </summary>
		public static string IndexStr() {
			// The string starts empty and takes one append holding the whole script. It has no
			// surrounding script element of its own, so the caller decides where and how it is
			// wrapped.
			string html_str = "";
            // The array declarations come before the functions. Numeric arrays such as year,
            // month, x and y are joined with commas as they stand, while colour and note arrays go
            // through PdfParam.ParamStrJoin, so their JavaScript form depends on that helper. In
            // sheet mode (_schl_sheet_term == 2) the button labels wrap past 12. For example, with
            // _schl_month 11 and _schl_months 3, the labels are 11月, 12月 and 1月. Panel handlers
            // take the one-based button number: month "3" gives inx = parseInt("3") - 1 = 2. Note
            // edits replace commas with 、 and turn \r\n or \r into \n, so "a,b\r\nc" becomes
            // "a、b\nc". Copy spreads slot inx over indices 0 to 11 but leaves year, month and the
            // month x/y position untouched.
            html_str +=  "" +
      "      var _each_year_ary = [ " + String.Join( ",", PdfParam._each_year_ary ) + " ];\r\n" +
      "      var _each_month_ary = [ " + String.Join( ",", PdfParam._each_month_ary ) + " ];\r\n" +
      "      var _each_month_x_ary = [ " + String.Join( ",", PdfParam._each_month_x_ary ) + " ];\r\n" +
      "      var _each_month_y_ary = [ " + String.Join( ",", PdfParam._each_month_y_ary ) + " ];\r\n" +
      "      var _each_month_year_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_year_color_ary ) + " ];\r\n" +
      "      var _each_month_nen_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_nen_color_ary ) + " ];\r\n" +
      "      var _each_month_gengo_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_gengo_color_ary ) + " ];\r\n" +
      "      var _each_month_gengo_suji_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_gengo_suji_color_ary ) + " ];\r\n" +
      "      var _each_month_gengo_nen_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_gengo_nen_color_ary ) + " ];\r\n" +
      "      var _each_month_month_suji_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_month_suji_color_ary ) + " ];\r\n" +
      "      var _each_month_month_tuki_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_month_tuki_color_ary ) + " ];\r\n" +
      "      var _each_month_month_eng_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_month_eng_color_ary ) + " ];\r\n" +
      "      var _each_month_month_wamei_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_month_wamei_color_ary ) + " ];\r\n" +
      "      var _each_month_line_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_line_color_ary ) + " ];\r\n" +
      "      var _each_month_sunday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_sunday_color_ary ) + " ];\r\n" +
      "      var _each_month_monday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_monday_color_ary ) + " ];\r\n" +
      "      var _each_month_tuesday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_tuesday_color_ary ) + " ];\r\n" +
      "      var _each_month_wednesday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_wednesday_color_ary ) + " ];\r\n" +
      "      var _each_month_thursday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_thursday_color_ary ) + " ];\r\n" +
      "      var _each_month_friday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_friday_color_ary ) + " ];\r\n" +
      "      var _each_month_saturday_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_saturday_color_ary ) + " ];\r\n" +
      "      var _each_month_sunday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_sunday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_monday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_monday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_tuesday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_tuesday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_wednesday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_wednesday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_thursday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_thursday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_friday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_friday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_saturday_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_saturday_back_color_ary ) + " ];\r\n" +
      "      var _each_month_taian_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_taian_color_ary ) + " ];\r\n" +
      "      var _each_month_shakou_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_shakou_color_ary ) + " ];\r\n" +
      "      var _each_month_sensho_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_sensho_color_ary ) + " ];\r\n" +
      "      var _each_month_tomobiki_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_tomobiki_color_ary ) + " ];\r\n" +
      "      var _each_month_sakimake_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_sakimake_color_ary ) + " ];\r\n" +
      "      var _each_month_butumetu_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_butumetu_color_ary ) + " ];\r\n" +
      "      var _each_month_day_color_ary = [ " + String.Join( ",", PdfParam._each_month_day_color_ary ) + " ];\r\n" +
      "      var _each_month_day_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_day_back_color_ary ) + " ];\r\n" +
      "      var _each_month_note1_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_note1_ary ) + " ];\r\n" +
      "      var _each_month_note1_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_note1_color_ary ) + " ];\r\n" +
      "      var _each_month_note1_x_ary = [ " + String.Join( ",", PdfParam._each_month_note1_x_ary ) + " ];\r\n" +
      "      var _each_month_note1_y_ary = [ " + String.Join( ",", PdfParam._each_month_note1_y_ary ) + " ];\r\n" +
      "      var _each_month_note2_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_note2_ary ) + " ];\r\n" +
      "      var _each_month_note2_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._each_month_note2_color_ary ) + " ];\r\n" +
      "      var _each_month_note2_x_ary = [ " + String.Join( ",", PdfParam._each_month_note2_x_ary ) + " ];\r\n" +
      "      var _each_month_note2_y_ary = [ " + String.Join( ",", PdfParam._each_month_note2_y_ary ) + " ];\r\n" +
      "      var _each_page_year_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_year_color_ary ) + " ];\r\n" +
      "      var _each_page_nen_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_nen_color_ary ) + " ];\r\n" +
      "      var _each_page_gengo_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_gengo_color_ary ) + " ];\r\n" +
      "      var _each_page_gengo_suji_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_gengo_suji_color_ary ) + " ];\r\n" +
      "      var _each_page_gengo_nen_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_gengo_nen_color_ary ) + " ];\r\n" +
      "      var _each_page_month_suji_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_month_suji_color_ary ) + " ];\r\n" +
      "      var _each_page_month_tuki_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_month_tuki_color_ary ) + " ];\r\n" +
      "      var _each_page_month_eng_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_month_eng_color_ary ) + " ];\r\n" +
      "      var _each_page_month_wamei_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_month_wamei_color_ary ) + " ];\r\n" +
      "      var _each_page_line_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_line_color_ary ) + " ];\r\n" +
      "      var _each_page_sunday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_sunday_color_ary ) + " ];\r\n" +
      "      var _each_page_monday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_monday_color_ary ) + " ];\r\n" +
      "      var _each_page_tuesday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_tuesday_color_ary ) + " ];\r\n" +
      "      var _each_page_wednesday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_wednesday_color_ary ) + " ];\r\n" +
      "      var _each_page_thursday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_thursday_color_ary ) + " ];\r\n" +
      "      var _each_page_friday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_friday_color_ary ) + " ];\r\n" +
      "      var _each_page_saturday_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_saturday_color_ary ) + " ];\r\n" +
      "      var _each_page_sunday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_sunday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_monday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_monday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_tuesday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_tuesday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_wednesday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_wednesday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_thursday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_thursday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_friday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_friday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_saturday_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_saturday_back_color_ary ) + " ];\r\n" +
      "      var _each_page_taian_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_taian_color_ary ) + " ];\r\n" +
      "      var _each_page_shakou_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_shakou_color_ary ) + " ];\r\n" +
      "      var _each_page_sensho_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_sensho_color_ary ) + " ];\r\n" +
      "      var _each_page_tomobiki_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_tomobiki_color_ary ) + " ];\r\n" +
      "      var _each_page_sakimake_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_sakimake_color_ary ) + " ];\r\n" +
      "      var _each_page_butumetu_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_butumetu_color_ary ) + " ];\r\n" +
      "      var _each_page_day_color_ary = [ " + String.Join( ",", Schl_PdfParam._each_page_day_color_ary ) + " ];\r\n" +
      "      var _each_page_day_back_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_day_back_color_ary ) + " ];\r\n" +
      "      var _each_page_note1_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_note1_ary ) + " ];\r\n" +
      "      var _each_page_note1_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_note1_color_ary ) + " ];\r\n" +
      "      var _each_page_note1_x_ary = [ " + String.Join( ",", Schl_PdfParam._each_page_note1_x_ary ) + " ];\r\n" +
      "      var _each_page_note1_y_ary = [ " + String.Join( ",", Schl_PdfParam._each_page_note1_y_ary ) + " ];\r\n" +
      "      var _each_page_note2_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_note2_ary ) + " ];\r\n" +
      "      var _each_page_note2_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._each_page_note2_color_ary ) + " ];\r\n" +
      "      var _each_page_note2_x_ary = [ " + String.Join( ",", Schl_PdfParam._each_page_note2_x_ary ) + " ];\r\n" +
      "      var _each_page_note2_y_ary = [ " + String.Join( ",", Schl_PdfParam._each_page_note2_y_ary ) + " ];\r\n" +
      "      function each_month_config_btn_div_set() {\r\n" +
      "          var div_str = '各月の設定&ensp;';\r\n" +
      "          if(_month_no == 1) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'1\\');\"><span id=\"each_month_config_btn1_spn\">' + _each_month_ary[ 0 ] + '</span>月 <img id=\"month_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "          } else if(_month_no == 2) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'1\\');\"><span id=\"each_month_config_btn1_spn\">' + _each_month_ary[ 0 ] + '</span>月 <img id=\"month_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'2\\');\"><span id=\"each_month_config_btn2_spn\">' + _each_month_ary[ 1 ] + '</span>月 <img id=\"month_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "          } else if(_month_no == 4) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'1\\');\"><span id=\"each_month_config_btn1_spn\">' + _each_month_ary[ 0 ] + '</span>月 <img id=\"month_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'2\\');\"><span id=\"each_month_config_btn2_spn\">' + _each_month_ary[ 1 ] + '</span>月 <img id=\"month_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'3\\');\"><span id=\"each_month_config_btn3_spn\">' + _each_month_ary[ 2 ] + '</span>月 <img id=\"month_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'4\\');\"><span id=\"each_month_config_btn4_spn\">' + _each_month_ary[ 3 ] + '</span>月 <img id=\"month_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "          } else if(_month_no == 6) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'1\\');\"><span id=\"each_month_config_btn1_spn\">' + _each_month_ary[ 0 ] + '</span>月 <img id=\"month_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'2\\');\"><span id=\"each_month_config_btn2_spn\">' + _each_month_ary[ 1 ] + '</span>月 <img id=\"month_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'3\\');\"><span id=\"each_month_config_btn3_spn\">' + _each_month_ary[ 2 ] + '</span>月 <img id=\"month_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'4\\');\"><span id=\"each_month_config_btn4_spn\">' + _each_month_ary[ 3 ] + '</span>月 <img id=\"month_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'5\\');\"><span id=\"each_month_config_btn5_spn\">' + _each_month_ary[ 4 ] + '</span>月 <img id=\"month_config_btn5_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'6\\');\"><span id=\"each_month_config_btn6_spn\">' + _each_month_ary[ 5 ] + '</span>月 <img id=\"month_config_btn6_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "          } else if(_month_no == 12) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'1\\');\"><span id=\"each_month_config_btn1_spn\">' + _each_month_ary[ 0 ] + '</span>月 <img id=\"month_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'2\\');\"><span id=\"each_month_config_btn2_spn\">' + _each_month_ary[ 1 ] + '</span>月 <img id=\"month_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'3\\');\"><span id=\"each_month_config_btn3_spn\">' + _each_month_ary[ 2 ] + '</span>月 <img id=\"month_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'4\\');\"><span id=\"each_month_config_btn4_spn\">' + _each_month_ary[ 3 ] + '</span>月 <img id=\"month_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'5\\');\"><span id=\"each_month_config_btn5_spn\">' + _each_month_ary[ 4 ] + '</span>月 <img id=\"month_config_btn5_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'6\\');\"><span id=\"each_month_config_btn6_spn\">' + _each_month_ary[ 5 ] + '</span>月 <img id=\"month_config_btn6_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'7\\');\"><span id=\"each_month_config_btn7_spn\">' + _each_month_ary[ 6 ] + '</span>月 <img id=\"month_config_btn7_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'8\\');\"><span id=\"each_month_config_btn8_spn\">' + _each_month_ary[ 7 ] + '</span>月 <img id=\"month_config_btn8_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'9\\');\"><span id=\"each_month_config_btn9_spn\">' + _each_month_ary[ 8 ] + '</span>月 <img id=\"month_config_btn9_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'10\\');\"><span id=\"each_month_config_btn10_spn\">' + _each_month_ary[ 9 ] + '</span>月 <img id=\"month_config_btn10_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'11\\');\"><span id=\"each_month_config_btn11_spn\">' + _each_month_ary[ 10 ] + '</span>月 <img id=\"month_config_btn11_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_month_config_btn_clk(\\'12\\');\"><span id=\"each_month_config_btn12_spn\">' + _each_month_ary[ 11 ] + '</span>月 <img id=\"month_config_btn12_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "          }\r\n" +
      "          each_month_config_btn_div.innerHTML = div_str;\r\n" +
      "          each_month_config_div.innerHTML = '';\r\n" +
      "      } // -- each_month_config_btn_div_set\r\n" +
      "      function each_page_config_btn_div_set() {\r\n" +
      "          var div_str = '各シートの設定&ensp;';\r\n" +
      "          if(_schl_sheet_term == 0) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'1\\');\"><span id=\"each_page_config_btn1_spn\">1週目</span> <img id=\"page_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'2\\');\"><span id=\"each_page_config_btn2_spn\">2週目</span> <img id=\"page_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'3\\');\"><span id=\"each_page_config_btn3_spn\">3週目</span> <img id=\"page_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'4\\');\"><span id=\"each_page_config_btn4_spn\">4週目</span> <img id=\"page_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              if(_schl_layout1 == 0) {\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'5\\');\"><span id=\"each_page_config_btn5_spn\">5週目</span> <img id=\"page_config_btn5_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'6\\');\"><span id=\"each_page_config_btn6_spn\">6週目</span> <img id=\"page_config_btn6_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "              }\r\n" +
      "          } else if(_schl_sheet_term == 1) {\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'1\\');\"><span id=\"each_page_config_btn1_spn\">月前半</span> <img id=\"page_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'2\\');\"><span id=\"each_page_config_btn2_spn\">月後半</span> <img id=\"page_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
      "          } else if(_schl_sheet_term == 2) {\r\n" +
      "              var m = _schl_month;\r\n" +
      "              if(_schl_months >= 1) {\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'1\\');\"><span id=\"each_page_config_btn1_spn\">' + m + '月</span> <img id=\"page_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 2) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'2\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 3) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'3\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 4) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'4\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 5) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'5\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn5_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 6) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'6\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn6_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 7) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'7\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn7_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 8) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'8\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn8_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 9) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'9\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn9_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 10) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'10\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn10_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 11) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'11\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn11_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "              if(_schl_months >= 12) {\r\n" +
      "                  m++;\r\n" +
      "                  if(m > 12) m = 1;\r\n" +
      "                  div_str += '<button style=\"cursor:pointer;\" onclick=\"each_page_config_btn_clk(\\'12\\');\"><span id=\"each_page_config_btn2_spn\">' + m + '月</span> <img id=\"page_config_btn12_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n" +
      "              }\r\n" +
      "          }\r\n" +
      "          each_month_config_btn_div.innerHTML = div_str;\r\n" +
      "          each_month_config_div.innerHTML = '';\r\n" +
      "      } // -- each_page_config_btn_div_set\r\n" +
      "      function each_month_config_btn_clk(month) {\r\n" +
      "          var btn_img = document.getElementById( 'month_config_btn' + month + '_img' );\r\n" +
      "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
      "              if(_month_no == 1) {\r\n" +
      "                  var btn1_img = document.getElementById( 'month_config_btn1_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "              } else if(_month_no == 2) {\r\n" +
      "                  var btn1_img = document.getElementById( 'month_config_btn1_img' );\r\n" +
      "                  var btn2_img = document.getElementById( 'month_config_btn2_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "                  btn2_img.src = './img/open.png';\r\n" +
      "              } else if(_month_no == 4) {\r\n" +
      "                  var btn1_img = document.getElementById( 'month_config_btn1_img' );\r\n" +
      "                  var btn2_img = document.getElementById( 'month_config_btn2_img' );\r\n" +
      "                  var btn3_img = document.getElementById( 'month_config_btn3_img' );\r\n" +
      "                  var btn4_img = document.getElementById( 'month_config_btn4_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "                  btn2_img.src = './img/open.png';\r\n" +
      "                  btn3_img.src = './img/open.png';\r\n" +
      "                  btn4_img.src = './img/open.png';\r\n" +
      "              } else if(_month_no == 6) {\r\n" +
      "                  var btn1_img = document.getElementById( 'month_config_btn1_img' );\r\n" +
      "                  var btn2_img = document.getElementById( 'month_config_btn2_img' );\r\n" +
      "                  var btn3_img = document.getElementById( 'month_config_btn3_img' );\r\n" +
      "                  var btn4_img = document.getElementById( 'month_config_btn4_img' );\r\n" +
      "                  var btn5_img = document.getElementById( 'month_config_btn5_img' );\r\n" +
      "                  var btn6_img = document.getElementById( 'month_config_btn6_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "                  btn2_img.src = './img/open.png';\r\n" +
      "                  btn3_img.src = './img/open.png';\r\n" +
      "                  btn4_img.src = './img/open.png';\r\n" +
      "                  btn5_img.src = './img/open.png';\r\n" +
      "                  btn6_img.src = './img/open.png';\r\n" +
      "              } else if(_month_no == 12) {\r\n" +
      "                  var btn1_img = document.getElementById( 'month_config_btn1_img' );\r\n" +
      "                  var btn2_img = document.getElementById( 'month_config_btn2_img' );\r\n" +
      "                  var btn3_img = document.getElementById( 'month_config_btn3_img' );\r\n" +
      "                  var btn4_img = document.getElementById( 'month_config_btn4_img' );\r\n" +
      "                  var btn5_img = document.getElementById( 'month_config_btn5_img' );\r\n" +
      "                  var btn6_img = document.getElementById( 'month_config_btn6_img' );\r\n" +
      "                  var btn7_img = document.getElementById( 'month_config_btn7_img' );\r\n" +
      "                  var btn8_img = document.getElementById( 'month_config_btn8_img' );\r\n" +
      "                  var btn9_img = document.getElementById( 'month_config_btn9_img' );\r\n" +
      "                  var btn10_img = document.getElementById( 'month_config_btn10_img' );\r\n" +
      "                  var btn11_img = document.getElementById( 'month_config_btn11_img' );\r\n" +
      "                  var btn12_img = document.getElementById( 'month_config_btn12_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "                  btn2_img.src = './img/open.png';\r\n" +
      "                  btn3_img.src = './img/open.png';\r\n" +
      "                  btn4_img.src = './img/open.png';\r\n" +
      "                  btn5_img.src = './img/open.png';\r\n" +
      "                  btn6_img.src = './img/open.png';\r\n" +
      "                  btn7_img.src = './img/open.png';\r\n" +
      "                  btn8_img.src = './img/open.png';\r\n" +
      "                  btn9_img.src = './img/open.png';\r\n" +
      "                  btn10_img.src = './img/open.png';\r\n" +
      "                  btn11_img.src = './img/open.png';\r\n" +
      "                  btn12_img.src = './img/open.png';\r\n" +
      "              }\r\n" +
      "              btn_img.src = './img/close.png';\r\n" +
      "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
      "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:540px;\">';\r\n" +
      "                      div_str += '<select id=\"each_month_year_sel\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_year_sel\\');\">';\r\n" +
      "                          div_str += YEAR_LIST_OPTION;\r\n" +
      "                      div_str += '</select>';\r\n" +
      "                      div_str += '&ensp;';\r\n" +
      "                      div_str += '<select id=\"each_month_month_sel\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_month_sel\\');\">';\r\n" +
      "                          div_str += MONTH_LIST_OPTION;\r\n" +
      "                      div_str += '</select>';\r\n" +
      "                      div_str += '<div style=\"margin-top:-22px; margin-left:180px;\">';\r\n" +
      "                          div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"each_month_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += 'Y <input class=\"disable\" type=\"text\" id=\"each_month_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                          div_str += '<div style=\"margin-top:-20px; margin-left:230px;\">';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '&emsp;';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                          div_str += '<button id=\"each_month_copy_btn\" style=\"display:block; margin:-22px 0px 0px auto;\" onclick=\"each_month_copy_btn_clk(' + month + ');\">コピー</button>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px; margin-top:10px;\">';\r\n" +
      "                          div_str += '西暦の数字<input type=\"color\" id=\"each_month_year_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_year_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '西暦の「年」<input type=\"color\" id=\"each_month_nen_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_nen_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '元号<input type=\"color\" id=\"each_month_gengo_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_gengo_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '元号の数字<input type=\"color\" id=\"each_month_gengo_suji_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_gengo_suji_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '元号の「年」<input type=\"color\" id=\"each_month_gengo_nen_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_gengo_nen_color_txt\\');\">';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '月の数字<input type=\"color\" id=\"each_month_month_suji_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_month_suji_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '月の「月」<input type=\"color\" id=\"each_month_month_tuki_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_month_tuki_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '月の英字<input type=\"color\" id=\"each_month_month_eng_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_month_eng_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '月の和名<input type=\"color\" id=\"each_month_month_wamei_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_month_wamei_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;&emsp;&emsp;&emsp;';\r\n" +
      "                          div_str += '罫線 <input type=\"color\" id=\"each_month_line_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_line_color_txt\\');\">';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px; line-height:1.0em;\">';\r\n" +
      "                          div_str += '曜日の文字<br>';\r\n" +
      "                          div_str += '<table border=\"1\" style=\"border-collapse:collapse; line-height:1.2em; text-align:center;\">';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td></td>';\r\n" +
      "                                  div_str += '<td>日</td>';\r\n" +
      "                                  div_str += '<td>月</td>';\r\n" +
      "                                  div_str += '<td>火</td>';\r\n" +
      "                                  div_str += '<td>水</td>';\r\n" +
      "                                  div_str += '<td>木</td>';\r\n" +
      "                                  div_str += '<td>金</td>';\r\n" +
      "                                  div_str += '<td>土</td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td>文字色</td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sunday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_sunday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_monday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_monday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_tuesday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_tuesday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_wednesday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_wednesday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_thursday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_thursday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_friday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_friday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_saturday_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_saturday_color_txt\\');\"></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td>背景色</td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sunday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_sunday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_monday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_monday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_tuesday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_tuesday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_wednesday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_wednesday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_thursday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_thursday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_friday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_friday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_saturday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_saturday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                          div_str += '</table>';\r\n" +
      "                          div_str += '<br><br>';\r\n" +
      "                          div_str += '六曜の文字<br>';\r\n" +
      "                          div_str += '<table border=\"1\" style=\"border-collapse:collapse; line-height:1.2em; text-align:center;\">';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td></td>';\r\n" +
      "                                  div_str += '<td>大安</td>';\r\n" +
      "                                  div_str += '<td>赤口</td>';\r\n" +
      "                                  div_str += '<td>先勝</td>';\r\n" +
      "                                  div_str += '<td>友引</td>';\r\n" +
      "                                  div_str += '<td>先負</td>';\r\n" +
      "                                  div_str += '<td>仏滅</td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td>文字色</td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_taian_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_taian_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_shakou_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_shakou_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sensho_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_sensho_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_tomobiki_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_tomobiki_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sakimake_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_sakimake_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_butumetu_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_butumetu_color_txt\\');\"></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                          div_str += '</table>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '日にちの文字色 <select id=\"each_month_day_color_sel\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_day_color_sel\\');\">';\r\n" +
      "                              div_str += '<option value=\"0\">曜日の文字色に合わせる</option>';\r\n" +
      "                              div_str += '<option value=\"1\">曜日の背景色に合わせる</option>';\r\n" +
      "                          div_str += '</select>';\r\n" +
      "                          div_str += '&emsp;&emsp;';\r\n" +
      "                              div_str += '日にち背景色<input type=\"color\" id=\"each_month_day_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_day_back_color_txt\\');\">';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '付記1<br><br>';\r\n" +
      "                          div_str += '<textarea id=\"each_month_note1_txt\" rows=\"2\" cols=\"40\" style=\"font-size:small;\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_note1_txt\\');\"></textarea>';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '<div style=\"margin-top:-55px; margin-left:330px;\">';\r\n" +
      "                              div_str += '文字色<input type=\"color\" id=\"each_month_note1_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_note1_color_txt\\');\">';\r\n" +
      "                              div_str += '<div style=\"margin-top:-20px; margin-left:120px;\">';\r\n" +
      "                                  div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"each_month_note1_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += 'Y <input class=\"disable\" type=\"text\" id=\"each_month_note1_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '<br><br>';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note1_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '</div>';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '付記2<br><br>';\r\n" +
      "                          div_str += '<textarea id=\"each_month_note2_txt\" rows=\"2\" cols=\"40\" style=\"font-size:small;\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_note2_txt\\');\"></textarea>';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '<div style=\"margin-top:-55px; margin-left:330px;\">';\r\n" +
      "                              div_str += '文字色<input type=\"color\" id=\"each_month_note2_color_txt\" onchange=\"each_month_sel_txt_chg(' + month + ', \\'each_month_note2_color_txt\\');\">';\r\n" +
      "                              div_str += '<div style=\"margin-top:-20px; margin-left:120px;\">';\r\n" +
      "                                  div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"each_month_note2_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += 'Y <input class=\"disable\" type=\"text\" id=\"each_month_note2_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '<br><br>';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + month + ', \\'each_month_note2_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '</div>';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"margin-left:760px; margin-top:-35px;\">';\r\n" +
      "                          div_str += '<a href=\"./help.html#each_month\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                  div_str += '</div>';\r\n" +
      "              div_str += '</div>';\r\n" +
      "              each_month_config_div.innerHTML = div_str;\r\n" +
      "              each_month_set(month);\r\n" +
      "          } else {\r\n" +
      "              btn_img.src = './img/open.png';\r\n" +
      "              each_month_config_div.innerHTML = '';\r\n" +
      "          }\r\n" +
      "      } // -- each_month_config_btn_clk\r\n" +
      "      function each_page_config_btn_clk(page) {\r\n" +
      "          var btn_img = document.getElementById( 'page_config_btn' + page + '_img' );\r\n" +
      "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
      "              if(_schl_sheet_term == 0) {\r\n" +
      "                  var btn1_img = document.getElementById( 'page_config_btn1_img' );\r\n" +
      "                  var btn2_img = document.getElementById( 'page_config_btn2_img' );\r\n" +
      "                  var btn3_img = document.getElementById( 'page_config_btn3_img' );\r\n" +
      "                  var btn4_img = document.getElementById( 'page_config_btn4_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "                  btn2_img.src = './img/open.png';\r\n" +
      "                  btn3_img.src = './img/open.png';\r\n" +
      "                  btn4_img.src = './img/open.png';\r\n" +
      "                  if(_schl_layout1 == 0) {\r\n" +
      "                      var btn5_img = document.getElementById( 'page_config_btn5_img' );\r\n" +
      "                      var btn6_img = document.getElementById( 'page_config_btn6_img' );\r\n" +
      "                      btn5_img.src = './img/open.png';\r\n" +
      "                      btn6_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "              } else if(_schl_sheet_term == 1) {\r\n" +
      "                  var btn1_img = document.getElementById( 'page_config_btn1_img' );\r\n" +
      "                  var btn2_img = document.getElementById( 'page_config_btn2_img' );\r\n" +
      "                  btn1_img.src = './img/open.png';\r\n" +
      "                  btn2_img.src = './img/open.png';\r\n" +
      "              } else if(_schl_sheet_term == 2) {\r\n" +
      "                  if(_schl_months >= 1) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn1_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 2) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn2_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 3) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn3_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 4) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn4_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 5) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn5_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 6) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn6_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 7) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn7_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 8) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn8_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 9) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn9_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 10) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn10_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 11) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn11_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "                  if(_schl_months >= 12) {\r\n" +
      "                      var close_btn_img = document.getElementById( 'page_config_btn12_img' );\r\n" +
      "                      close_btn_img.src = './img/open.png';\r\n" +
      "                  }\r\n" +
      "              }\r\n" +
      "              btn_img.src = './img/close.png';\r\n" +
      "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
      "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:500px;\">';\r\n" +
      "                      div_str += '<div style=\"margin-top:0px; margin-left:180px;\">';\r\n" +
      "                          div_str += '<button id=\"each_page_copy_btn\" style=\"display:block; margin:0px 0px 0px auto;\" onclick=\"each_page_copy_btn_clk(' + page + ');\">コピー</button>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px; margin-top:10px;\">';\r\n" +
      "                          div_str += '西暦の数字<input type=\"color\" id=\"each_month_year_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_year_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '西暦の「年」<input type=\"color\" id=\"each_month_nen_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_nen_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '元号<input type=\"color\" id=\"each_month_gengo_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_gengo_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '元号の数字<input type=\"color\" id=\"each_month_gengo_suji_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_gengo_suji_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '元号の「年」<input type=\"color\" id=\"each_month_gengo_nen_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_gengo_nen_color_txt\\');\">';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '月の数字<input type=\"color\" id=\"each_month_month_suji_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_month_suji_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '月の「月」<input type=\"color\" id=\"each_month_month_tuki_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_month_tuki_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '月の英字<input type=\"color\" id=\"each_month_month_eng_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_month_eng_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '月の和名<input type=\"color\" id=\"each_month_month_wamei_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_month_wamei_color_txt\\');\">';\r\n" +
      "                          div_str += '&emsp;&emsp;&emsp;&emsp;';\r\n" +
      "                          div_str += '罫線 <input type=\"color\" id=\"each_month_line_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_line_color_txt\\');\">';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px; line-height:1.0em;\">';\r\n" +
      "                          div_str += '日にち・曜日の文字<br>';\r\n" +
      "                          div_str += '<table border=\"1\" style=\"border-collapse:collapse; line-height:1.2em; text-align:center;\">';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td></td>';\r\n" +
      "                                  div_str += '<td>日</td>';\r\n" +
      "                                  div_str += '<td>月</td>';\r\n" +
      "                                  div_str += '<td>火</td>';\r\n" +
      "                                  div_str += '<td>水</td>';\r\n" +
      "                                  div_str += '<td>木</td>';\r\n" +
      "                                  div_str += '<td>金</td>';\r\n" +
      "                                  div_str += '<td>土</td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td>文字色</td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sunday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_sunday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_monday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_monday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_tuesday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_tuesday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_wednesday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_wednesday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_thursday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_thursday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_friday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_friday_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_saturday_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_saturday_color_txt\\');\"></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td>背景色</td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sunday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_sunday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_monday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_monday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_tuesday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_tuesday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_wednesday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_wednesday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_thursday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_thursday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_friday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_friday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_saturday_back_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_saturday_back_color_txt\\');\" value=\"#ffffff\"></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                          div_str += '</table>';\r\n" +
      "                          div_str += '<br><br>';\r\n" +
      "                          div_str += '六曜の文字<br>';\r\n" +
      "                          div_str += '<table border=\"1\" style=\"border-collapse:collapse; line-height:1.2em; text-align:center;\">';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td></td>';\r\n" +
      "                                  div_str += '<td>大安</td>';\r\n" +
      "                                  div_str += '<td>赤口</td>';\r\n" +
      "                                  div_str += '<td>先勝</td>';\r\n" +
      "                                  div_str += '<td>友引</td>';\r\n" +
      "                                  div_str += '<td>先負</td>';\r\n" +
      "                                  div_str += '<td>仏滅</td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td>文字色</td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_taian_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_taian_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_shakou_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_shakou_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sensho_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_sensho_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_tomobiki_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_tomobiki_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_sakimake_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_sakimake_color_txt\\');\"></td>';\r\n" +
      "                                  div_str += '<td><input type=\"color\" id=\"each_month_butumetu_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_butumetu_color_txt\\');\"></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                          div_str += '</table>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '付記1<br><br>';\r\n" +
      "                          div_str += '<textarea id=\"each_month_note1_txt\" rows=\"2\" cols=\"40\" style=\"font-size:small;\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_note1_txt\\');\"></textarea>';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '<div style=\"margin-top:-55px; margin-left:330px;\">';\r\n" +
      "                              div_str += '文字色<input type=\"color\" id=\"each_month_note1_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_note1_color_txt\\');\">';\r\n" +
      "                              div_str += '<div style=\"margin-top:-20px; margin-left:120px;\">';\r\n" +
      "                                  div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"each_month_note1_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += 'Y <input class=\"disable\" type=\"text\" id=\"each_month_note1_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '<br><br>';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note1_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '</div>';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '付記2<br><br>';\r\n" +
      "                          div_str += '<textarea id=\"each_month_note2_txt\" rows=\"2\" cols=\"40\" style=\"font-size:small;\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_note2_txt\\');\"></textarea>';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '<div style=\"margin-top:-55px; margin-left:330px;\">';\r\n" +
      "                              div_str += '文字色<input type=\"color\" id=\"each_month_note2_color_txt\" onchange=\"each_month_sel_txt_chg(' + page + ', \\'each_month_note2_color_txt\\');\">';\r\n" +
      "                              div_str += '<div style=\"margin-top:-20px; margin-left:120px;\">';\r\n" +
      "                                  div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"each_month_note2_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += 'Y <input class=\"disable\" type=\"text\" id=\"each_month_note2_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                                  div_str += '<br><br>';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '&emsp;&emsp;';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                                  div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"each_month_x_y_btn_clk(' + page + ', \\'each_month_note2_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '</div>';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<div style=\"margin-left:760px; margin-top:-35px;\">';\r\n" +
      "                          div_str += '<a href=\"./help.html#each_page\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                  div_str += '</div>';\r\n" +
      "              div_str += '</div>';\r\n" +
      "              each_month_config_div.innerHTML = div_str;\r\n" +
      "              each_month_set(page);\r\n" +
      "          } else {\r\n" +
      "              btn_img.src = './img/open.png';\r\n" +
      "              each_month_config_div.innerHTML = '';\r\n" +
      "          }\r\n" +
      "      } // -- each_page_config_btn_clk\r\n" +
      "      function each_month_set(month) {\r\n" +
      "          var inx = parseInt(month) - 1;\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              var each_month_year_sel = document.getElementById( 'each_month_year_sel' );\r\n" +
      "              each_month_year_sel.value = _each_year_ary[ inx ];\r\n" +
      "              var each_month_month_sel = document.getElementById( 'each_month_month_sel' );\r\n" +
      "              each_month_month_sel.value = _each_month_ary[ inx ];\r\n" +
      "              var each_month_x_txt = document.getElementById( 'each_month_x_txt' );\r\n" +
      "              each_month_x_txt.value = _each_month_x_ary[ inx ];\r\n" +
      "              var each_month_y_txt = document.getElementById( 'each_month_y_txt' );\r\n" +
      "              each_month_y_txt.value = _each_month_y_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_year_color_txt = document.getElementById( 'each_month_year_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_year_color_txt.value = _each_month_year_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_year_color_txt.value = _each_page_year_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_nen_color_txt = document.getElementById( 'each_month_nen_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_nen_color_txt.value = _each_month_nen_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_nen_color_txt.value = _each_page_nen_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_gengo_color_txt = document.getElementById( 'each_month_gengo_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_gengo_color_txt.value = _each_month_gengo_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_gengo_color_txt.value = _each_page_gengo_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_gengo_suji_color_txt = document.getElementById( 'each_month_gengo_suji_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_gengo_suji_color_txt.value = _each_month_gengo_suji_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_gengo_suji_color_txt.value = _each_page_gengo_suji_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_gengo_nen_color_txt = document.getElementById( 'each_month_gengo_nen_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_gengo_nen_color_txt.value = _each_month_gengo_nen_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_gengo_nen_color_txt.value = _each_page_gengo_nen_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_month_suji_color_txt = document.getElementById( 'each_month_month_suji_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_month_suji_color_txt.value = _each_month_month_suji_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_month_suji_color_txt.value = _each_page_month_suji_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_month_tuki_color_txt = document.getElementById( 'each_month_month_tuki_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_month_tuki_color_txt.value = _each_month_month_tuki_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_month_tuki_color_txt.value = _each_page_month_tuki_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_month_eng_color_txt = document.getElementById( 'each_month_month_eng_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_month_eng_color_txt.value = _each_month_month_eng_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_month_eng_color_txt.value = _each_page_month_eng_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_month_wamei_color_txt = document.getElementById( 'each_month_month_wamei_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_month_wamei_color_txt.value = _each_month_month_wamei_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_month_wamei_color_txt.value = _each_page_month_wamei_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_line_color_txt = document.getElementById( 'each_month_line_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_line_color_txt.value = _each_month_line_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_line_color_txt.value = _each_page_line_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_sunday_color_txt = document.getElementById( 'each_month_sunday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_sunday_color_txt.value = _each_month_sunday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_sunday_color_txt.value = _each_page_sunday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_monday_color_txt = document.getElementById( 'each_month_monday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_monday_color_txt.value = _each_month_monday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_monday_color_txt.value = _each_page_monday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_tuesday_color_txt = document.getElementById( 'each_month_tuesday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_tuesday_color_txt.value = _each_month_tuesday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_tuesday_color_txt.value = _each_page_tuesday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_wednesday_color_txt = document.getElementById( 'each_month_wednesday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_wednesday_color_txt.value = _each_month_wednesday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_wednesday_color_txt.value = _each_page_wednesday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_thursday_color_txt = document.getElementById( 'each_month_thursday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_thursday_color_txt.value = _each_month_thursday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_thursday_color_txt.value = _each_page_thursday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_friday_color_txt = document.getElementById( 'each_month_friday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_friday_color_txt.value = _each_month_friday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_friday_color_txt.value = _each_page_friday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_saturday_color_txt = document.getElementById( 'each_month_saturday_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_saturday_color_txt.value = _each_month_saturday_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_saturday_color_txt.value = _each_page_saturday_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_sunday_back_color_txt = document.getElementById( 'each_month_sunday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_sunday_back_color_txt.value = _each_month_sunday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_sunday_back_color_txt.value = _each_page_sunday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_monday_back_color_txt = document.getElementById( 'each_month_monday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_monday_back_color_txt.value = _each_month_monday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_monday_back_color_txt.value = _each_page_monday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_tuesday_back_color_txt = document.getElementById( 'each_month_tuesday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_tuesday_back_color_txt.value = _each_month_tuesday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_tuesday_back_color_txt.value = _each_page_tuesday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_wednesday_back_color_txt = document.getElementById( 'each_month_wednesday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_wednesday_back_color_txt.value = _each_month_wednesday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_wednesday_back_color_txt.value = _each_page_wednesday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_thursday_back_color_txt = document.getElementById( 'each_month_thursday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_thursday_back_color_txt.value = _each_month_thursday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_thursday_back_color_txt.value = _each_page_thursday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_friday_back_color_txt = document.getElementById( 'each_month_friday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_friday_back_color_txt.value = _each_month_friday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_friday_back_color_txt.value = _each_page_friday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_saturday_back_color_txt = document.getElementById( 'each_month_saturday_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_saturday_back_color_txt.value = _each_month_saturday_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_saturday_back_color_txt.value = _each_page_saturday_back_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_day_color_sel = document.getElementById( 'each_month_day_color_sel' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_day_color_sel.value = _each_month_day_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "          }\r\n" +
      "          var each_month_day_back_color_txt = document.getElementById( 'each_month_day_back_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_day_back_color_txt.value = _each_month_day_back_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "          }\r\n" +
      "          var each_month_taian_color_txt = document.getElementById( 'each_month_taian_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_taian_color_txt.value = _each_month_taian_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_taian_color_txt.value = _each_page_taian_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_shakou_color_txt = document.getElementById( 'each_month_shakou_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_shakou_color_txt.value = _each_month_shakou_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_shakou_color_txt.value = _each_page_shakou_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_sensho_color_txt = document.getElementById( 'each_month_sensho_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_sensho_color_txt.value = _each_month_sensho_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_sensho_color_txt.value = _each_page_sensho_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_tomobiki_color_txt = document.getElementById( 'each_month_tomobiki_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_tomobiki_color_txt.value = _each_month_tomobiki_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_tomobiki_color_txt.value = _each_page_tomobiki_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_sakimake_color_txt = document.getElementById( 'each_month_sakimake_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_sakimake_color_txt.value = _each_month_sakimake_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_sakimake_color_txt.value = _each_page_sakimake_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_butumetu_color_txt = document.getElementById( 'each_month_butumetu_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_butumetu_color_txt.value = _each_month_butumetu_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_butumetu_color_txt.value = _each_page_butumetu_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note1_txt = document.getElementById( 'each_month_note1_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note1_txt.value = _each_month_note1_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note1_txt.value = _each_page_note1_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note1_color_txt = document.getElementById( 'each_month_note1_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note1_color_txt.value = _each_month_note1_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note1_color_txt.value = _each_page_note1_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note1_x_txt = document.getElementById( 'each_month_note1_x_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note1_x_txt.value = _each_month_note1_x_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note1_x_txt.value = _each_page_note1_x_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note1_y_txt = document.getElementById( 'each_month_note1_y_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note1_y_txt.value = _each_month_note1_y_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note1_y_txt.value = _each_page_note1_y_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note2_txt = document.getElementById( 'each_month_note2_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note2_txt.value = _each_month_note2_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note2_txt.value = _each_page_note2_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note2_color_txt = document.getElementById( 'each_month_note2_color_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note2_color_txt.value = _each_month_note2_color_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note2_color_txt.value = _each_page_note2_color_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note2_x_txt = document.getElementById( 'each_month_note2_x_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note2_x_txt.value = _each_month_note2_x_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note2_x_txt.value = _each_page_note2_x_ary[ inx ];\r\n" +
      "          }\r\n" +
      "          var each_month_note2_y_txt = document.getElementById( 'each_month_note2_y_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              each_month_note2_y_txt.value = _each_month_note2_y_ary[ inx ];\r\n" +
      "          } else {\r\n" +
      "              each_month_note2_y_txt.value = _each_page_note2_y_ary[ inx ];\r\n" +
      "          }\r\n" +
      "      } // -- each_month_set\r\n" +
      "      function each_month_sel_txt_chg(month, parts) {\r\n" +
      "          var inx = parseInt(month) - 1;\r\n" +
      "          var parts_id = document.getElementById( parts );\r\n" +
      "          if( parts == 'each_month_year_sel' ) {\r\n" +
      "              _each_year_ary[ inx ] = parts_id.value;\r\n" +
      "              gen_cal( '_each_year_ary', _each_year_ary[ inx ], inx );\r\n" +
      "          } else if( parts == 'each_month_month_sel' ) {\r\n" +
      "              _each_month_ary[ inx ] = parts_id.value;\r\n" +
      "              var btn_spn = document.getElementById('each_month_config_btn' + month + '_spn');\r\n" +
      "              btn_spn.innerHTML = parts_id.value;\r\n" +
      "              gen_cal( '_each_month_ary', _each_month_ary[ inx ], inx );\r\n" +
      "          } else if( parts == 'each_month_year_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_year_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_year_color_ary', _each_month_year_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_year_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_year_color_ary', _each_page_year_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_nen_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_nen_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_nen_color_ary', _each_month_nen_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_nen_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_nen_color_ary', _each_page_nen_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_gengo_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_gengo_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_gengo_color_ary', _each_month_gengo_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_gengo_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_gengo_color_ary', _each_page_gengo_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_gengo_suji_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_gengo_suji_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_gengo_suji_color_ary', _each_month_gengo_suji_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_gengo_suji_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_gengo_suji_color_ary', _each_page_gengo_suji_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_gengo_nen_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_gengo_nen_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_gengo_nen_color_ary', _each_month_gengo_nen_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_gengo_nen_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_gengo_nen_color_ary', _each_page_gengo_nen_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_month_suji_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_month_suji_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_month_suji_color_ary', _each_month_month_suji_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_month_suji_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_month_suji_color_ary', _each_page_month_suji_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_month_tuki_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_month_tuki_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_month_tuki_color_ary', _each_month_month_tuki_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_month_tuki_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_month_tuki_color_ary', _each_page_month_tuki_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_month_eng_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_month_eng_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_month_eng_color_ary', _each_month_month_eng_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_month_eng_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_month_eng_color_ary', _each_page_month_eng_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_month_wamei_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_month_wamei_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_month_wamei_color_ary', _each_month_month_wamei_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_month_wamei_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_month_wamei_color_ary', _each_page_month_wamei_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_line_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_line_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_line_color_ary', _each_month_line_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_line_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_line_color_ary', _each_page_line_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_sunday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_sunday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_sunday_color_ary', _each_month_sunday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_sunday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_sunday_color_ary', _each_page_sunday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_monday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_monday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_monday_color_ary', _each_month_monday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_monday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_monday_color_ary', _each_page_monday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_tuesday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_tuesday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_tuesday_color_ary', _each_month_tuesday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_tuesday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_tuesday_color_ary', _each_page_tuesday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_wednesday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_wednesday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_wednesday_color_ary', _each_month_wednesday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_wednesday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_wednesday_color_ary', _each_page_wednesday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_thursday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_thursday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_thursday_color_ary', _each_month_thursday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_thursday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_thursday_color_ary', _each_page_thursday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_friday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_friday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_friday_color_ary', _each_month_friday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_friday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_friday_color_ary', _each_page_friday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_saturday_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_saturday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_saturday_color_ary', _each_month_saturday_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_saturday_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_saturday_color_ary', _each_page_saturday_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_sunday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_sunday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_sunday_back_color_ary', _each_month_sunday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_sunday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_sunday_back_color_ary', _each_page_sunday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_monday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_monday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_monday_back_color_ary', _each_month_monday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_monday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_monday_back_color_ary', _each_page_monday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_tuesday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_tuesday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_tuesday_back_color_ary', _each_month_tuesday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_tuesday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_tuesday_back_color_ary', _each_page_tuesday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_wednesday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_wednesday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_wednesday_back_color_ary', _each_month_wednesday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_wednesday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_wednesday_back_color_ary', _each_page_wednesday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_thursday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_thursday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_thursday_back_color_ary', _each_month_thursday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_thursday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_thursday_back_color_ary', _each_page_thursday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_friday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_friday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_friday_back_color_ary', _each_month_friday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_friday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_friday_back_color_ary', _each_page_friday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_saturday_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_saturday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_saturday_back_color_ary', _each_month_saturday_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_saturday_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_saturday_back_color_ary', _each_page_saturday_back_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_day_color_sel' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_day_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_day_color_ary', _each_month_day_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_day_back_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_day_back_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_day_back_color_ary', _each_month_day_back_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_taian_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_taian_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_taian_color_ary', _each_month_taian_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_taian_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_taian_color_ary', _each_page_taian_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_shakou_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_shakou_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_shakou_color_ary', _each_month_shakou_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_shakou_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_shakou_color_ary', _each_page_shakou_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_sensho_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_sensho_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_sensho_color_ary', _each_month_sensho_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_sensho_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_sensho_color_ary', _each_page_sensho_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_tomobiki_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_tomobiki_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_tomobiki_color_ary', _each_month_tomobiki_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_tomobiki_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_tomobiki_color_ary', _each_page_tomobiki_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_sakimake_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_sakimake_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_sakimake_color_ary', _each_month_sakimake_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_sakimake_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_sakimake_color_ary', _each_page_sakimake_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_butumetu_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_butumetu_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_butumetu_color_ary', _each_month_butumetu_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_butumetu_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_butumetu_color_ary', _each_page_butumetu_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_note1_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note1_ary[ inx ] = parts_id.value;\r\n" +
      "                  _each_month_note1_ary[ inx ] = _each_month_note1_ary[ inx ].replace(/,/g, '、');\r\n" +
      "                  _each_month_note1_ary[ inx ] = _each_month_note1_ary[ inx ].replace(/\\r\\n/g, '\\n');\r\n" +
      "                  _each_month_note1_ary[ inx ] = _each_month_note1_ary[ inx ].replace(/\\r/g, '\\n');\r\n" +
      "                  parts_id.value = _each_month_note1_ary[ inx ];\r\n" +
      "                  gen_cal( '_each_month_note1_ary', _each_month_note1_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note1_ary[ inx ] = parts_id.value;\r\n" +
      "                  _each_page_note1_ary[ inx ] = _each_page_note1_ary[ inx ].replace(/,/g, '、');\r\n" +
      "                  _each_page_note1_ary[ inx ] = _each_page_note1_ary[ inx ].replace(/\\r\\n/g, '\\n');\r\n" +
      "                  _each_page_note1_ary[ inx ] = _each_page_note1_ary[ inx ].replace(/\\r/g, '\\n');\r\n" +
      "                  parts_id.value = _each_page_note1_ary[ inx ];\r\n" +
      "                  gen_cal( '_schl_each_page_note1_ary', _each_page_note1_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_note1_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note1_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_note1_color_ary', _each_month_note1_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note1_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_note1_color_ary', _each_page_note1_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_note2_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note2_ary[ inx ] = parts_id.value;\r\n" +
      "                  _each_month_note2_ary[ inx ] = _each_month_note2_ary[ inx ].replace(/,/g, '、');\r\n" +
      "                  _each_month_note2_ary[ inx ] = _each_month_note2_ary[ inx ].replace(/\\r\\n/g, '\\n');\r\n" +
      "                  _each_month_note2_ary[ inx ] = _each_month_note2_ary[ inx ].replace(/\\r/g, '\\n');\r\n" +
      "                  parts_id.value = _each_month_note2_ary[ inx ];\r\n" +
      "                  gen_cal( '_each_month_note2_ary', _each_month_note2_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note2_ary[ inx ] = parts_id.value;\r\n" +
      "                  _each_page_note2_ary[ inx ] = _each_page_note2_ary[ inx ].replace(/,/g, '、');\r\n" +
      "                  _each_page_note2_ary[ inx ] = _each_page_note2_ary[ inx ].replace(/\\r\\n/g, '\\n');\r\n" +
      "                  _each_page_note2_ary[ inx ] = _each_page_note2_ary[ inx ].replace(/\\r/g, '\\n');\r\n" +
      "                  parts_id.value = _each_page_note2_ary[ inx ];\r\n" +
      "                  gen_cal( '_schl_each_page_note2_ary', _each_page_note2_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( parts == 'each_month_note2_color_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note2_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_note2_color_ary', _each_month_note2_color_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note2_color_ary[ inx ] = parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_note2_color_ary', _each_page_note2_color_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          }\r\n" +
      "      } // -- each_month_sel_txt_chg\r\n" +
      "      function each_month_x_y_btn_clk(month, txt_parts, LRDU, event) {\r\n" +
      "          var inx = parseInt(month) - 1;\r\n" +
      "          var txt_parts_id = document.getElementById( txt_parts );\r\n" +
      "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
      "          if( txt_parts == 'each_month_x_txt' ) {\r\n" +
      "              _each_month_x_ary[ inx ] = txt_parts_id.value;\r\n" +
      "              gen_cal( '_each_month_x_ary', _each_month_x_ary[ inx ], inx );\r\n" +
      "          } else if( txt_parts == 'each_month_y_txt' ) {\r\n" +
      "              _each_month_y_ary[ inx ] = txt_parts_id.value;\r\n" +
      "              gen_cal( '_each_month_y_ary', _each_month_y_ary[ inx ], inx );\r\n" +
      "          } else if( txt_parts == 'each_month_note1_x_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note1_x_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_note1_x_ary', _each_month_note1_x_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note1_x_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_note1_x_ary', _each_page_note1_x_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( txt_parts == 'each_month_note1_y_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note1_y_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_note1_y_ary', _each_month_note1_y_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note1_y_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_note1_y_ary', _each_page_note1_y_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( txt_parts == 'each_month_note2_x_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note2_x_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_note2_x_ary', _each_month_note2_x_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note2_x_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_note2_x_ary', _each_page_note2_x_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          } else if( txt_parts == 'each_month_note2_y_txt' ) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _each_month_note2_y_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_each_month_note2_y_ary', _each_month_note2_y_ary[ inx ], inx );\r\n" +
      "              } else {\r\n" +
      "                  _each_page_note2_y_ary[ inx ] = txt_parts_id.value;\r\n" +
      "                  gen_cal( '_schl_each_page_note2_y_ary', _each_page_note2_y_ary[ inx ], inx );\r\n" +
      "              }\r\n" +
      "          }\r\n" +
      "      } // -- each_month_x_y_btn_clk\r\n" +
      "      function each_month_copy_btn_clk(month) {\r\n" +
      "          var inx = parseInt(month) - 1;\r\n" +
      "          var year_col = _each_month_year_color_ary[inx];\r\n" +
      "          var nen_col = _each_month_nen_color_ary[inx];\r\n" +
      "          var gengo_col = _each_month_gengo_color_ary[inx];\r\n" +
      "          var gengo_suji_col = _each_month_gengo_suji_color_ary[inx];\r\n" +
      "          var gengo_nen_col = _each_month_gengo_nen_color_ary[inx];\r\n" +
      "          var month_suji_col = _each_month_month_suji_color_ary[inx];\r\n" +
      "          var month_tuki_col = _each_month_month_tuki_color_ary[inx];\r\n" +
      "          var month_eng_col = _each_month_month_eng_color_ary[inx];\r\n" +
      "          var month_wamei_col = _each_month_month_wamei_color_ary[inx];\r\n" +
      "          var line_col = _each_month_line_color_ary[inx];\r\n" +
      "          var sun_col = _each_month_sunday_color_ary[inx];\r\n" +
      "          var mon_col = _each_month_monday_color_ary[inx];\r\n" +
      "          var tue_col = _each_month_tuesday_color_ary[inx];\r\n" +
      "          var wed_col = _each_month_wednesday_color_ary[inx];\r\n" +
      "          var thu_col = _each_month_thursday_color_ary[inx];\r\n" +
      "          var fri_col = _each_month_friday_color_ary[inx];\r\n" +
      "          var sat_col = _each_month_saturday_color_ary[inx];\r\n" +
      "          var sun_bak_col = _each_month_sunday_back_color_ary[inx];\r\n" +
      "          var mon_bak_col = _each_month_monday_back_color_ary[inx];\r\n" +
      "          var tue_bak_col = _each_month_tuesday_back_color_ary[inx];\r\n" +
      "          var wed_bak_col = _each_month_wednesday_back_color_ary[inx];\r\n" +
      "          var thu_bak_col = _each_month_thursday_back_color_ary[inx];\r\n" +
      "          var fri_bak_col = _each_month_friday_back_color_ary[inx];\r\n" +
      "          var sat_bak_col = _each_month_saturday_back_color_ary[inx];\r\n" +
      "          var taian_col = _each_month_taian_color_ary[inx];\r\n" +
      "          var shakou_col = _each_month_shakou_color_ary[inx];\r\n" +
      "          var sensho_col = _each_month_sensho_color_ary[inx];\r\n" +
      "          var tomobiki_col = _each_month_tomobiki_color_ary[inx];\r\n" +
      "          var sakimake_col = _each_month_sakimake_color_ary[inx];\r\n" +
      "          var butumetu_col = _each_month_butumetu_color_ary[inx];\r\n" +
      "          var day_col = _each_month_day_color_ary[inx];\r\n" +
      "          var day_bak_col = _each_month_day_back_color_ary[inx];\r\n" +
      "          var note1_txt = _each_month_note1_ary[inx];\r\n" +
      "          var note1_col = _each_month_note1_color_ary[inx];\r\n" +
      "          var note1_x = _each_month_note1_x_ary[inx];\r\n" +
      "          var note1_y = _each_month_note1_y_ary[inx];\r\n" +
      "          var note2_txt = _each_month_note2_ary[inx];\r\n" +
      "          var note2_col = _each_month_note2_color_ary[inx];\r\n" +
      "          var note2_x = _each_month_note2_x_ary[inx];\r\n" +
      "          var note2_y = _each_month_note2_y_ary[inx];\r\n" +
      "          for( var i = 0; i < 12; i++) {\r\n" +
      "              _each_month_year_color_ary[i] = year_col;\r\n" +
      "              _each_month_nen_color_ary[i] = nen_col;\r\n" +
      "              _each_month_gengo_color_ary[i] = gengo_col;\r\n" +
      "              _each_month_gengo_suji_color_ary[i] = gengo_suji_col;\r\n" +
      "              _each_month_gengo_nen_color_ary[i] = gengo_nen_col;\r\n" +
      "              _each_month_month_suji_color_ary[i] = month_suji_col;\r\n" +
      "              _each_month_month_tuki_color_ary[i] = month_tuki_col;\r\n" +
      "              _each_month_month_eng_color_ary[i] = month_eng_col;\r\n" +
      "              _each_month_month_wamei_color_ary[i] = month_wamei_col;\r\n" +
      "              _each_month_line_color_ary[i] = line_col;\r\n" +
      "              _each_month_sunday_color_ary[i] = sun_col;\r\n" +
      "              _each_month_monday_color_ary[i] = mon_col;\r\n" +
      "              _each_month_tuesday_color_ary[i] = tue_col;\r\n" +
      "              _each_month_wednesday_color_ary[i] = wed_col;\r\n" +
      "              _each_month_thursday_color_ary[i] = thu_col;\r\n" +
      "              _each_month_friday_color_ary[i] = fri_col;\r\n" +
      "              _each_month_saturday_color_ary[i] = sat_col;\r\n" +
      "              _each_month_sunday_back_color_ary[i] = sun_bak_col;\r\n" +
      "              _each_month_monday_back_color_ary[i] = mon_bak_col;\r\n" +
      "              _each_month_tuesday_back_color_ary[i] = tue_bak_col;\r\n" +
      "              _each_month_wednesday_back_color_ary[i] = wed_bak_col;\r\n" +
      "              _each_month_thursday_back_color_ary[i] = thu_bak_col;\r\n" +
      "              _each_month_friday_back_color_ary[i] = fri_bak_col;\r\n" +
      "              _each_month_saturday_back_color_ary[i] = sat_bak_col;\r\n" +
      "              _each_month_taian_color_ary[i] = taian_col;\r\n" +
      "              _each_month_shakou_color_ary[i] = shakou_col;\r\n" +
      "              _each_month_sensho_color_ary[i] = sensho_col;\r\n" +
      "              _each_month_tomobiki_color_ary[i] = tomobiki_col;\r\n" +
      "              _each_month_sakimake_color_ary[i] = sakimake_col;\r\n" +
      "              _each_month_butumetu_color_ary[i] = butumetu_col;\r\n" +
      "              _each_month_day_color_ary[i] = day_col;\r\n" +
      "              _each_month_day_back_color_ary[i] = day_bak_col;\r\n" +
      "              _each_month_note1_ary[i] = note1_txt;\r\n" +
      "              _each_month_note1_color_ary[i] = note1_col;\r\n" +
      "              _each_month_note1_x_ary[i] = note1_x;\r\n" +
      "              _each_month_note1_y_ary[i] = note1_y;\r\n" +
      "              _each_month_note2_ary[i] = note2_txt;\r\n" +
      "              _each_month_note2_color_ary[i] = note2_col;\r\n" +
      "              _each_month_note2_x_ary[i] = note2_x;\r\n" +
      "              _each_month_note2_y_ary[i] = note2_y;\r\n" +
      "          }\r\n" +
      "          gen_cal( 'each_month_copy', 0, inx );\r\n" +
      "      } // -- each_month_copy_btn_clk\r\n" +
      "      function each_page_copy_btn_clk(page) {\r\n" +
      "          var inx = parseInt(page) - 1;\r\n" +
      "          var year_col = _each_page_year_color_ary[inx];\r\n" +
      "          var nen_col = _each_page_nen_color_ary[inx];\r\n" +
      "          var gengo_col = _each_page_gengo_color_ary[inx];\r\n" +
      "          var gengo_suji_col = _each_page_gengo_suji_color_ary[inx];\r\n" +
      "          var gengo_nen_col = _each_page_gengo_nen_color_ary[inx];\r\n" +
      "          var month_suji_col = _each_page_month_suji_color_ary[inx];\r\n" +
      "          var month_tuki_col = _each_page_month_tuki_color_ary[inx];\r\n" +
      "          var month_eng_col = _each_page_month_eng_color_ary[inx];\r\n" +
      "          var month_wamei_col = _each_page_month_wamei_color_ary[inx];\r\n" +
      "          var line_col = _each_page_line_color_ary[inx];\r\n" +
      "          var sun_col = _each_page_sunday_color_ary[inx];\r\n" +
      "          var mon_col = _each_page_monday_color_ary[inx];\r\n" +
      "          var tue_col = _each_page_tuesday_color_ary[inx];\r\n" +
      "          var wed_col = _each_page_wednesday_color_ary[inx];\r\n" +
      "          var thu_col = _each_page_thursday_color_ary[inx];\r\n" +
      "          var fri_col = _each_page_friday_color_ary[inx];\r\n" +
      "          var sat_col = _each_page_saturday_color_ary[inx];\r\n" +
      "          var sun_bak_col = _each_page_sunday_back_color_ary[inx];\r\n" +
      "          var mon_bak_col = _each_page_monday_back_color_ary[inx];\r\n" +
      "          var tue_bak_col = _each_page_tuesday_back_color_ary[inx];\r\n" +
      "          var wed_bak_col = _each_page_wednesday_back_color_ary[inx];\r\n" +
      "          var thu_bak_col = _each_page_thursday_back_color_ary[inx];\r\n" +
      "          var fri_bak_col = _each_page_friday_back_color_ary[inx];\r\n" +
      "          var sat_bak_col = _each_page_saturday_back_color_ary[inx];\r\n" +
      "          var taian_col = _each_page_taian_color_ary[inx];\r\n" +
      "          var shakou_col = _each_page_shakou_color_ary[inx];\r\n" +
      "          var sensho_col = _each_page_sensho_color_ary[inx];\r\n" +
      "          var tomobiki_col = _each_page_tomobiki_color_ary[inx];\r\n" +
      "          var sakimake_col = _each_page_sakimake_color_ary[inx];\r\n" +
      "          var butumetu_col = _each_page_butumetu_color_ary[inx];\r\n" +
      "          var day_col = _each_page_day_color_ary[inx];\r\n" +
      "          var day_bak_col = _each_page_day_back_color_ary[inx];\r\n" +
      "          var note1_txt = _each_page_note1_ary[inx];\r\n" +
      "          var note1_col = _each_page_note1_color_ary[inx];\r\n" +
      "          var note1_x = _each_page_note1_x_ary[inx];\r\n" +
      "          var note1_y = _each_page_note1_y_ary[inx];\r\n" +
      "          var note2_txt = _each_page_note2_ary[inx];\r\n" +
      "          var note2_col = _each_page_note2_color_ary[inx];\r\n" +
      "          var note2_x = _each_page_note2_x_ary[inx];\r\n" +
      "          var note2_y = _each_page_note2_y_ary[inx];\r\n" +
      "          for( var i = 0; i < 12; i++) {\r\n" +
      "              _each_page_year_color_ary[i] = year_col;\r\n" +
      "              _each_page_nen_color_ary[i] = nen_col;\r\n" +
      "              _each_page_gengo_color_ary[i] = gengo_col;\r\n" +
      "              _each_page_gengo_suji_color_ary[i] = gengo_suji_col;\r\n" +
      "              _each_page_gengo_nen_color_ary[i] = gengo_nen_col;\r\n" +
      "              _each_page_month_suji_color_ary[i] = month_suji_col;\r\n" +
      "              _each_page_month_tuki_color_ary[i] = month_tuki_col;\r\n" +
      "              _each_page_month_eng_color_ary[i] = month_eng_col;\r\n" +
      "              _each_page_month_wamei_color_ary[i] = month_wamei_col;\r\n" +
      "              _each_page_line_color_ary[i] = line_col;\r\n" +
      "              _each_page_sunday_color_ary[i] = sun_col;\r\n" +
      "              _each_page_monday_color_ary[i] = mon_col;\r\n" +
      "              _each_page_tuesday_color_ary[i] = tue_col;\r\n" +
      "              _each_page_wednesday_color_ary[i] = wed_col;\r\n" +
      "              _each_page_thursday_color_ary[i] = thu_col;\r\n" +
      "              _each_page_friday_color_ary[i] = fri_col;\r\n" +
      "              _each_page_saturday_color_ary[i] = sat_col;\r\n" +
      "              _each_page_sunday_back_color_ary[i] = sun_bak_col;\r\n" +
      "              _each_page_monday_back_color_ary[i] = mon_bak_col;\r\n" +
      "              _each_page_tuesday_back_color_ary[i] = tue_bak_col;\r\n" +
      "              _each_page_wednesday_back_color_ary[i] = wed_bak_col;\r\n" +
      "              _each_page_thursday_back_color_ary[i] = thu_bak_col;\r\n" +
      "              _each_page_friday_back_color_ary[i] = fri_bak_col;\r\n" +
      "              _each_page_saturday_back_color_ary[i] = sat_bak_col;\r\n" +
      "              _each_page_taian_color_ary[i] = taian_col;\r\n" +
      "              _each_page_shakou_color_ary[i] = shakou_col;\r\n" +
      "              _each_page_sensho_color_ary[i] = sensho_col;\r\n" +
      "              _each_page_tomobiki_color_ary[i] = tomobiki_col;\r\n" +
      "              _each_page_sakimake_color_ary[i] = sakimake_col;\r\n" +
      "              _each_page_butumetu_color_ary[i] = butumetu_col;\r\n" +
      "              _each_page_day_color_ary[i] = day_col;\r\n" +
      "              _each_page_day_back_color_ary[i] = day_bak_col;\r\n" +
      "              _each_page_note1_ary[i] = note1_txt;\r\n" +
      "              _each_page_note1_color_ary[i] = note1_col;\r\n" +
      "              _each_page_note1_x_ary[i] = note1_x;\r\n" +
      "              _each_page_note1_y_ary[i] = note1_y;\r\n" +
      "              _each_page_note2_ary[i] = note2_txt;\r\n" +
      "              _each_page_note2_color_ary[i] = note2_col;\r\n" +
      "              _each_page_note2_x_ary[i] = note2_x;\r\n" +
      "              _each_page_note2_y_ary[i] = note2_y;\r\n" +
      "          }\r\n" +
      "          gen_cal( 'schl_each_page_copy', 0, inx );\r\n" +
      "      } // -- each_page_copy_btn_clk\r\n";
			// Returns only the generated script text, with trailing \r\n line ends and the
			// six-space indentation baked into each line.
			return html_str;
		} // -- IndexStr
	} // -- Class HtmlText8
} // -- namespace

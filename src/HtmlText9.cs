/*
 * Produces, as one C# string, the JavaScript for the calendar setup page: it first seeds global JS
 * arrays from the current PdfParam values and then defines the handlers that edit them. Every
 * array holds one entry per photo slot, indexed by slot number minus one, and each edit writes the
 * entry and then calls gen_cal with the array's name, the new value and that index.
 * pict_config_btn_div_set draws the slot buttons, pict_config_btn_clk opens or closes the single
 * shared settings panel, and pict_config_set fills the panel from the arrays. Folder browsing uses
 * asynchronous GET requests to get_file_list.html, whose pipe-separated reply fills the listing
 * and records the folder for that slot. All panel controls have fixed IDs, so only one panel can
 * exist at a time, and its HTML must be inserted before anything looks those IDs up.
 */
using System.Linq;

namespace karenda
{
    /// <summary>
    /// Holds only the static generator below; it has no state of its own and reads PdfParam each
    /// time the script is built.
    /// </summary>
    class HtmlText9
    {
        //-----------------------------------
        // -- ここからscript
        // ----------------------------------
        // -- index.html --
        public static string IndexStr()
        {
            // The script is assembled by plain concatenation, and each emitted JS statement ends
            // with CRLF. The array literals are built from PdfParam when IndexStr is called, so
            // the page starts from the values stored at that moment.
            var s = "";
                // Parent folder of the last picture listing, taken from field 1 of a get_file_list
                // reply. It is a single global shared by all photo slots, so the return button
                // always climbs from the most recently listed picture folder.
                s += "      var _parent_dir = '';\r\n";
                // Text arrays pass through PdfParam.ParamStrJoin. Numeric arrays pass through
                // string.Join and are emitted as bare literals. This array holds the folder last
                // browsed for each slot; get_file_list overwrites an entry whenever a listing for
                // that slot arrives.
                s += "      var _pict_file_dir_ary = [ " + PdfParam.ParamStrJoin( PdfParam._pict_file_dir_ary ) + " ];\r\n";
                // The full path and file name of the chosen picture, one entry per slot. An empty
                // path means no picture, and pict_config_set then skips the preview.
                s += "      var _pict_file_full_path_ary = [ " + PdfParam.ParamStrJoin( PdfParam._pict_file_full_path_ary ) + " ];\r\n";
                s += "      var _pict_file_name_ary = [ " + PdfParam.ParamStrJoin( PdfParam._pict_file_name_ary ) + " ];\r\n";
                // Preview width in pixels for each slot's picture, fixed at 250 for all twelve
                // possible slots rather than read from PdfParam. pict_dsp replaces an entry with
                // the width it is given, and deleting the picture sets the entry to 0.
                s += "      var _pict_file_width_ary = [ 250, 250, 250, 250, 250, 250, 250, 250, 250, 250, 250, 250 ];\r\n";
                // Picture X and Y positions per slot. The panel shows these values in mm, and the
                // arrow buttons change them through x_y_btn_clk_sub1.
                s += "      var _pict_x_ary = [ " + string.Join( ",", PdfParam._pict_x_ary ) + " ];\r\n";
                s += "      var _pict_y_ary = [ " + string.Join( ",", PdfParam._pict_y_ary ) + " ];\r\n";
                // Zoom percentage per slot. pict_zoom_btn_clk keeps it between 5 and 200.
                s += "      var _pict_zoom_ary = [ " + string.Join( ",", PdfParam._pict_zoom_ary ) + " ];\r\n";
                // Rotation in degrees per slot. rotate_btn_clk keeps it strictly between -360 and
                // 360, resetting it to 0 when it reaches either limit.
                s += "      var _pict_rotate_ary = [ " + string.Join( ",", PdfParam._pict_rotate_ary ) + " ];\r\n";
                // Parent folder of the last listing of embedded QR images, from field 1 of a 'qr'
                // reply, and shared by every slot just like _parent_dir.
                s += "      var _qrcode_emb_parent_dir = '';\r\n";
                // QR text per slot, copied from the textarea when it changes.
                s += "      var _qrcode_txt_ary = [ " + PdfParam.ParamStrJoin( PdfParam._qrcode_txt_ary ) + " ];\r\n";
                // QR size per slot. Entries start as numbers, but the select handler stores the
                // chosen option's value as a string.
                s += "      var _qrcode_size_ary = [ " + string.Join( ",", PdfParam._qrcode_size_ary ) + " ];\r\n";
                // Foreground and background colours per slot. The values are assigned straight to
                // colour inputs, which accept only #rrggbb strings and otherwise fall back to
                // black.
                s += "      var _qrcode_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._qrcode_color_ary ) + " ];\r\n";
                s += "      var _qrcode_back_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._qrcode_back_color_ary ) + " ];\r\n";
                // Frame flag per slot, matching the frame select's option values: 1 for a frame, 0
                // for none.
                s += "      var _qrcode_frame_ary = [ " + string.Join( ",", PdfParam._qrcode_frame_ary ) + " ];\r\n";
                // QR X and Y positions per slot, changed by the same stepping helper, with the
                // same arguments, as the picture position.
                s += "      var _qrcode_x_ary = [ " + string.Join( ",", PdfParam._qrcode_x_ary ) + " ];\r\n";
                s += "      var _qrcode_y_ary = [ " + string.Join( ",", PdfParam._qrcode_y_ary ) + " ];\r\n";
                // The folder, full path and name of each slot's embedded QR image. These mirror
                // the picture arrays and are maintained by qr_emb_dsp, get_file_list and
                // qrcode_emb_file_del_btn_clk.
                s += "      var _qrcode_emb_file_dir_ary = [ " + PdfParam.ParamStrJoin( PdfParam._qrcode_emb_file_dir_ary )  + " ];\r\n";
                s += "      var _qrcode_emb_file_full_path_ary = [ " + PdfParam.ParamStrJoin( PdfParam._qrcode_emb_file_full_path_ary ) + " ];\r\n";
                s += "      var _qrcode_emb_file_name_ary = [ " + PdfParam.ParamStrJoin( PdfParam._qrcode_emb_file_name_ary ) + " ];\r\n";
                // Embedded image size per slot, in percent. The select only offers 10, 15, 20, 25
                // and 30.
                s += "      var _qrcode_emb_size_ary = [ " + string.Join( ",", PdfParam._qrcode_emb_size_ary ) + " ];\r\n";
                // Preview width in pixels of each slot's embedded image. As with pictures, it
                // starts at 250 for all twelve slots and is set to 0 on delete.
                s += "      var _qrcode_emb_file_width_ary = [ 250, 250, 250, 250, 250, 250, 250, 250, 250, 250, 250, 250  ];\r\n";
                // Redraws the slot buttons and always empties the settings panel, so any panel
                // that was open closes along with its old buttons.
                s += "      function pict_config_btn_div_set() {\r\n";
                // The label is always present, even when no buttons follow it.
                s += "          var div_str = '画像の設定&ensp;';\r\n";
                // Only _pict_no values of 1, 2, 4, 6 and 12 produce buttons. Zero, or any other
                // value, leaves just the label.
                s += "          if(_pict_no == 0) {\r\n";
                s += "          } else if(_pict_no == 1) {\r\n";
                // The C# text \\' becomes \' in JS and then a plain quote in the HTML, so the
                // click handler receives the slot number as a string, for example
                // pict_config_btn_clk('1'). Each button's icon has the ID pict_config_btnN_img,
                // which pict_config_btn_clk uses to track whether that slot is open.
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'1\\');\">写真<span id=\"pict_config_btn1_spn\">1</span> <img id=\"pict_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n";
                s += "          } else if(_pict_no == 2) {\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'1\\');\">写真<span id=\"pict_config_btn1_spn\">1</span> <img id=\"pict_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'2\\');\">写真<span id=\"pict_config_btn2_spn\">2</span> <img id=\"pict_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n";
                s += "          } else if(_pict_no == 4) {\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'1\\');\">写真<span id=\"pict_config_btn1_spn\">1</span> <img id=\"pict_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'2\\');\">写真<span id=\"pict_config_btn2_spn\">2</span> <img id=\"pict_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'3\\');\">写真<span id=\"pict_config_btn3_spn\">3</span> <img id=\"pict_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'4\\');\">写真<span id=\"pict_config_btn4_spn\">4</span> <img id=\"pict_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n";
                s += "          } else if(_pict_no == 6) {\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'1\\');\">写真<span id=\"pict_config_btn1_spn\">1</span> <img id=\"pict_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'2\\');\">写真<span id=\"pict_config_btn2_spn\">2</span> <img id=\"pict_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'3\\');\">写真<span id=\"pict_config_btn3_spn\">3</span> <img id=\"pict_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'4\\');\">写真<span id=\"pict_config_btn4_spn\">4</span> <img id=\"pict_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'5\\');\">写真<span id=\"pict_config_btn5_spn\">5</span> <img id=\"pict_config_btn5_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'6\\');\">写真<span id=\"pict_config_btn6_spn\">6</span> <img id=\"pict_config_btn6_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n";
                s += "          } else if(_pict_no == 12) {\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'1\\');\">写真<span id=\"pict_config_btn1_spn\">1</span> <img id=\"pict_config_btn1_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'2\\');\">写真<span id=\"pict_config_btn2_spn\">2</span> <img id=\"pict_config_btn2_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'3\\');\">写真<span id=\"pict_config_btn3_spn\">3</span> <img id=\"pict_config_btn3_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'4\\');\">写真<span id=\"pict_config_btn4_spn\">4</span> <img id=\"pict_config_btn4_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'5\\');\">写真<span id=\"pict_config_btn5_spn\">5</span> <img id=\"pict_config_btn5_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'6\\');\">写真<span id=\"pict_config_btn6_spn\">6</span> <img id=\"pict_config_btn6_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'7\\');\">写真<span id=\"pict_config_btn7_spn\">7</span> <img id=\"pict_config_btn7_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'8\\');\">写真<span id=\"pict_config_btn8_spn\">8</span> <img id=\"pict_config_btn8_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'9\\');\">写真<span id=\"pict_config_btn9_spn\">9</span> <img id=\"pict_config_btn9_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'10\\');\">写真<span id=\"pict_config_btn10_spn\">10</span> <img id=\"pict_config_btn10_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'11\\');\">写真<span id=\"pict_config_btn11_spn\">11</span> <img id=\"pict_config_btn11_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button> ';\r\n";
                s += "              div_str += '<button style=\"cursor:pointer;\" onclick=\"pict_config_btn_clk(\\'12\\');\">写真<span id=\"pict_config_btn12_spn\">12</span> <img id=\"pict_config_btn12_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n";
                s += "          }\r\n";
                // Buttons appear only when _mode is 0. Any other mode leaves the button area
                // blank.
                s += "          if(_mode == 0) {\r\n";
                // pict_config_btn_div and pict_config_div are used as globals through the
                // browser's element-ID properties, not looked up with getElementById.
                s += "              pict_config_btn_div.innerHTML = div_str;\r\n";
                s += "          } else {\r\n";
                s += "              pict_config_btn_div.innerHTML = '';\r\n";
                s += "          }\r\n";
                s += "          pict_config_div.innerHTML = '';\r\n";
                s += "      } // -- pict_config_btn_div_set\r\n";
                // Toggles the settings panel for slot no, which arrives as a string such as '3'.
                // An icon showing open.png means the panel is closed, so the click opens it;
                // otherwise the click closes it.
                s += "      function pict_config_btn_clk(no) {\r\n";
                s += "          var btn_img = document.getElementById( 'pict_config_btn' + no + '_img' );\r\n";
                // The src property holds the resolved absolute URL, so the match is on the file
                // name and not on the exact relative path.
                s += "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n";
                // Before opening, every button icon for the current slot count is reset to
                // open.png. This is what makes the panels behave as an accordion: the single
                // shared panel then belongs to the clicked slot alone. A _pict_no outside the
                // known counts skips the reset.
                s += "              if(_pict_no == 0) {\r\n";
                s += "              } else if(_pict_no == 1) {\r\n";
                s += "                  var btn1_img = document.getElementById( 'pict_config_btn1_img' );\r\n";
                s += "                  btn1_img.src = './img/open.png';\r\n";
                s += "              } else if(_pict_no == 2) {\r\n";
                s += "                  var btn1_img = document.getElementById( 'pict_config_btn1_img' );\r\n";
                s += "                  var btn2_img = document.getElementById( 'pict_config_btn2_img' );\r\n";
                s += "                  btn1_img.src = './img/open.png';\r\n";
                s += "                  btn2_img.src = './img/open.png';\r\n";
                s += "              } else if(_pict_no == 4) {\r\n";
                s += "                  var btn1_img = document.getElementById( 'pict_config_btn1_img' );\r\n";
                s += "                  var btn2_img = document.getElementById( 'pict_config_btn2_img' );\r\n";
                s += "                  var btn3_img = document.getElementById( 'pict_config_btn3_img' );\r\n";
                s += "                  var btn4_img = document.getElementById( 'pict_config_btn4_img' );\r\n";
                s += "                  btn1_img.src = './img/open.png';\r\n";
                s += "                  btn2_img.src = './img/open.png';\r\n";
                s += "                  btn3_img.src = './img/open.png';\r\n";
                s += "                  btn4_img.src = './img/open.png';\r\n";
                s += "              } else if(_pict_no == 6) {\r\n";
                s += "                  var btn1_img = document.getElementById( 'pict_config_btn1_img' );\r\n";
                s += "                  var btn2_img = document.getElementById( 'pict_config_btn2_img' );\r\n";
                s += "                  var btn3_img = document.getElementById( 'pict_config_btn3_img' );\r\n";
                s += "                  var btn4_img = document.getElementById( 'pict_config_btn4_img' );\r\n";
                s += "                  var btn5_img = document.getElementById( 'pict_config_btn5_img' );\r\n";
                s += "                  var btn6_img = document.getElementById( 'pict_config_btn6_img' );\r\n";
                s += "                  btn1_img.src = './img/open.png';\r\n";
                s += "                  btn2_img.src = './img/open.png';\r\n";
                s += "                  btn3_img.src = './img/open.png';\r\n";
                s += "                  btn4_img.src = './img/open.png';\r\n";
                s += "                  btn5_img.src = './img/open.png';\r\n";
                s += "                  btn6_img.src = './img/open.png';\r\n";
                s += "              } else if(_pict_no == 12) {\r\n";
                s += "                  var btn1_img = document.getElementById( 'pict_config_btn1_img' );\r\n";
                s += "                  var btn2_img = document.getElementById( 'pict_config_btn2_img' );\r\n";
                s += "                  var btn3_img = document.getElementById( 'pict_config_btn3_img' );\r\n";
                s += "                  var btn4_img = document.getElementById( 'pict_config_btn4_img' );\r\n";
                s += "                  var btn5_img = document.getElementById( 'pict_config_btn5_img' );\r\n";
                s += "                  var btn6_img = document.getElementById( 'pict_config_btn6_img' );\r\n";
                s += "                  var btn7_img = document.getElementById( 'pict_config_btn7_img' );\r\n";
                s += "                  var btn8_img = document.getElementById( 'pict_config_btn8_img' );\r\n";
                s += "                  var btn9_img = document.getElementById( 'pict_config_btn9_img' );\r\n";
                s += "                  var btn10_img = document.getElementById( 'pict_config_btn10_img' );\r\n";
                s += "                  var btn11_img = document.getElementById( 'pict_config_btn11_img' );\r\n";
                s += "                  var btn12_img = document.getElementById( 'pict_config_btn12_img' );\r\n";
                s += "                  btn1_img.src = './img/open.png';\r\n";
                s += "                  btn2_img.src = './img/open.png';\r\n";
                s += "                  btn3_img.src = './img/open.png';\r\n";
                s += "                  btn4_img.src = './img/open.png';\r\n";
                s += "                  btn5_img.src = './img/open.png';\r\n";
                s += "                  btn6_img.src = './img/open.png';\r\n";
                s += "                  btn7_img.src = './img/open.png';\r\n";
                s += "                  btn8_img.src = './img/open.png';\r\n";
                s += "                  btn9_img.src = './img/open.png';\r\n";
                s += "                  btn10_img.src = './img/open.png';\r\n";
                s += "                  btn11_img.src = './img/open.png';\r\n";
                s += "                  btn12_img.src = './img/open.png';\r\n";
                s += "              }\r\n";
                // Runs after the reset, so only the clicked slot shows close.png.
                s += "              btn_img.src = './img/close.png';\r\n";
                // The whole panel is built as one HTML string, with the slot number inserted at
                // run time into its label and into every handler call. The controls use fixed IDs,
                // which are unique only because a single panel exists at a time.
                s += "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n";
                // A fixed 380px area scrolls so that both the picture and QR sections fit.
                s += "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:380px; overflow:auto;\">';\r\n";
                s += "                      div_str += '<div style=\"padding:10px;\">';\r\n";
                s += "                          div_str += '写真' + no + ' ';\r\n";
                // The slot number is inserted without quotes here, for example
                // pict_dir_parent_btn_clk( 3 ). The handlers run it through parseInt, so a number
                // and a string give the same result.
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_dir_parent_btn_clk( ' + no + ' );\"><img src=\"./img/return.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\"></button> ';\r\n";
                // These spans start empty. The drive part, the folder text and the listing are
                // filled only when the get_file_list reply arrives.
                s += "                          div_str += '<span id=\"pict_drv_spn\"></span>';\r\n";
                s += "                          div_str += '<span id=\"pict_file_dir_spn\"></span>';\r\n";
                // Container for the listing HTML returned in field 3 of the reply.
                s += "                          div_str += '<div id=\"pict_file_list_div\" style=\"margin-top:5px; padding:10px; width:300px; height:250px; border:thin solid silver; line-height:1.5em; overflow:scroll;\">';\r\n";
                s += "                          div_str += '</div>';\r\n";
                // The negative top margin lifts the delete button and file name beside the 250px
                // listing instead of below it.
                s += "                          div_str += '<div style=\"margin-top:-295px; margin-left:470px;\">';\r\n";
                // Clears this slot's picture. Here the number is quoted, as in '3'.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_file_del_btn_clk( \\'' + no + '\\' );\"><img src=\"./img/del.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '&ensp;';\r\n";
                s += "                              div_str += '<span id=\"pict_file_name_spn\"></span>';\r\n";
                s += "                          div_str += '</div>';\r\n";
                // Fixed 270px box that scrolls, so a preview wider or taller than the box stays
                // inside it.
                s += "                          div_str += '<div style=\"margin-top:5px; margin-left:470px; width:270px; height:270px; border:thin solid silver; line-height:1.5em; overflow:scroll;\">';\r\n";
                // pict_dsp and pict_file_del_btn_clk set this image's src. It has no source until
                // a picture is shown.
                s += "                              div_str += '<img id=\"pict_file_area_img\" >';\r\n";
                s += "                          div_str += '</div>';\r\n";
                // Position controls, placed between the listing and the preview by the negative
                // margin.
                s += "                          div_str += '<div style=\"margin-top:-250px; margin-left:330px;\">';\r\n";
                // The text box is disabled, so the value can change only through the arrow
                // buttons. The oninput filter takes effect only if the box is enabled.
                s += "                              div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"pict_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n";
                s += "                              div_str += '<br>';\r\n";
                // Inside an inline onclick handler, arguments[0] is the click event. It is passed
                // so the handlers can read the Ctrl, Shift and Alt keys.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                // LL and RR are separate direction codes passed to x_y_btn_clk_sub1 together with
                // L and R.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<br><br><br>';\r\n";
                s += "                              div_str += '位置 Y <input class=\"disable\" type=\"text\" id=\"pict_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n";
                s += "                              div_str += '<br>';\r\n";
                // The Y axis uses D, U, DD and UU, and names the target box pict_y_txt so the
                // handler writes to _pict_y_ary.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_x_y_btn_clk(' + no + ', \\'pict_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                          div_str += '<div style=\"margin-top:20px; margin-left:330px;\">';\r\n";
                // Zoom percentage display; disabled like the position boxes, so only the minus and
                // plus buttons change it.
                s += "                              div_str += '<input class=\"disable\" type=\"text\" id=\"zoom_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">%';\r\n";
                s += "                              div_str += '&ensp;';\r\n";
                // M lowers and P raises the zoom by 1, or by 10 when a modifier key is held.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_zoom_btn_clk(' + no + ', \\'M\\', arguments[0]);\"><img src=\"./img/minus2.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '&ensp;';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"pict_zoom_btn_clk(' + no + ', \\'P\\', arguments[0]);\"><img src=\"./img/plus2.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                          div_str += '<div style=\"margin-top:20px; margin-left:330px;\">';\r\n";
                // Rotation display in degrees, changed only by the two rotate buttons.
                s += "                              div_str += '<input class=\"disable\" type=\"text\" id=\"pict_rotate_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">度';\r\n";
                s += "                              div_str += '&ensp;';\r\n";
                // L adds and R subtracts degrees. The box ID is passed because rotate_btn_clk acts
                // only for pict_rotate_txt.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"rotate_btn_clk(' + no + ', \\'pict_rotate_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/img_rot_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"rotate_btn_clk(' + no + ', \\'pict_rotate_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/img_rot_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                          div_str += '<div style=\"margin-top:20px; margin-left:330px;\">';\r\n";
                // Opens the picture section of help.html in a new tab.
                s += "                              div_str += '<a href=\"./help.html#picture\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                      div_str += '</div>';\r\n";
                // The QR section uses the same slot number, so every QR setting is stored per
                // photo slot.
                s += "                      div_str += '<div style=\"margin-top:20px; margin-bottom:190px; padding:10px;\">';\r\n";
                s += "                          div_str += 'QRコード' + no + '&emsp;';\r\n";
                s += "                          div_str += 'テキスト<br><br>';\r\n";
                // onchange fires when the textarea loses focus after an edit, not on every
                // keystroke, so gen_cal runs once per edit.
                s += "                          div_str += '<textarea id=\"qrcode_txt\" rows=\"2\" cols=\"40\" style=\"font-size:small;\" onchange=\"qrcode_txt_chg(' + no + ');\"></textarea>';\r\n";
                s += "                          div_str += '<br><br>';\r\n";
                // Offers sizes 1 to 10. pict_config_set selects the option that equals the stored
                // value.
                s += "                          div_str += 'コードサイズ <select id=\"qrcode_size_sel\" onchange=\"qrcode_size_sel_chg(' + no + ');\">';\r\n";
                s += "                              div_str += '<option value=\"1\">1</option>';\r\n";
                s += "                              div_str += '<option value=\"2\">2</option>';\r\n";
                s += "                              div_str += '<option value=\"3\">3</option>';\r\n";
                s += "                              div_str += '<option value=\"4\">4</option>';\r\n";
                s += "                              div_str += '<option value=\"5\">5</option>';\r\n";
                s += "                              div_str += '<option value=\"6\">6</option>';\r\n";
                s += "                              div_str += '<option value=\"7\">7</option>';\r\n";
                s += "                              div_str += '<option value=\"8\">8</option>';\r\n";
                s += "                              div_str += '<option value=\"9\">9</option>';\r\n";
                s += "                              div_str += '<option value=\"10\">10</option>';\r\n";
                s += "                          div_str += '</select>';\r\n";
                s += "                          div_str += '&emsp;&emsp;';\r\n";
                // Colour pickers write #rrggbb strings into _qrcode_color_ary and
                // _qrcode_back_color_ary.
                s += "                          div_str += 'コードの色<input type=\"color\" id=\"qrcode_color_txt\" onchange=\"qrcode_color_txt_chg(' + no + ');\">';\r\n";
                s += "                          div_str += '&emsp;&emsp;';\r\n";
                s += "                          div_str += 'コードの背景色<input type=\"color\" id=\"qrcode_back_color_txt\" onchange=\"qrcode_back_color_txt_chg(' + no + ');\">';\r\n";
                s += "                          div_str += '&emsp;&emsp;';\r\n";
                // The frame options use the values 1 for あり and 0 for なし, and those values are
                // what gets stored.
                s += "                          div_str += '枠 <select id=\"qrcode_frame_sel\" onchange=\"qrcode_frame_sel_chg(' + no + ');\">';\r\n";
                s += "                              div_str += '<option value=\"1\">あり</option>';\r\n";
                s += "                              div_str += '<option value=\"0\">なし</option>';\r\n";
                s += "                          div_str += '</select>';\r\n";
                s += "                          div_str += '<br><br>';\r\n";
                // QR X position; the box is disabled and changed through the same step codes as
                // the picture position.
                s += "                          div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"qrcode_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n";
                s += "                          div_str += '&ensp;';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '&emsp;&emsp;';\r\n";
                s += "                          div_str += '位置 Y <input class=\"disable\" type=\"text\" id=\"qrcode_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n";
                s += "                          div_str += '&ensp;';\r\n";
                // QR Y position, with D, U, DD and UU as for the picture.
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_x_y_btn_clk(' + no + ', \\'qrcode_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                          div_str += '<br><br><br>';\r\n";
                // Chooser for the image embedded in the QR code. It has its own return button,
                // spans and listing, all filled from 'qr' replies.
                s += "                          div_str += '組み込み画像の選択' + ' ';\r\n";
                // Climbs from _qrcode_emb_parent_dir. The slot number is inserted unquoted, as on
                // the picture side.
                s += "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_emb_dir_parent_btn_clk( ' + no + ' );\"><img src=\"./img/return.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\"></button> ';\r\n";
                s += "                          div_str += '<span id=\"qrcode_emb_drv_spn\"></span>';\r\n";
                s += "                          div_str += '<span id=\"qrcode_emb_file_dir_spn\"></span>';\r\n";
                // Container for the embedded-image listing returned in field 3 of a 'qr' reply.
                s += "                          div_str += '<div id=\"qrcode_emb_file_list_div\" style=\"margin-top:5px; padding:10px; width:300px; height:250px; border:thin solid silver; line-height:1.5em; overflow:scroll;\">';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                          div_str += '<div style=\"margin-top:-295px; margin-left:470px;\">';\r\n";
                // Clears the slot's embedded image; the number is quoted as on the picture side.
                s += "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"qrcode_emb_file_del_btn_clk( \\'' + no + '\\' );\"><img src=\"./img/del.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n";
                s += "                              div_str += '&ensp;';\r\n";
                s += "                              div_str += '<span id=\"qrcode_emb_file_name_spn\"></span>';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                          div_str += '<div style=\"margin-top:5px; margin-left:470px; width:270px; height:270px; border:thin solid silver; line-height:1.5em; overflow:scroll;\">';\r\n";
                s += "                              div_str += '<img id=\"qrcode_emb_file_area_img\" >';\r\n";
                s += "                          div_str += '</div>';\r\n";
                // Lifted beside the listing by a negative margin, like the picture controls.
                s += "                          div_str += '<div style=\"margin-top:-240px; margin-left:330px;\">';\r\n";
                // Only five fixed percentages can be chosen.
                s += "                              div_str += 'サイズ <select id=\"qrcode_emb_size_sel\" onchange=\"qrcode_emb_size_sel_chg(' + no + ')\">';\r\n";
                s += "                                  div_str += '<option value=\"10\">10</option>';\r\n";
                s += "                                  div_str += '<option value=\"15\">15</option>';\r\n";
                s += "                                  div_str += '<option value=\"20\">20</option>';\r\n";
                s += "                                  div_str += '<option value=\"25\">25</option>';\r\n";
                s += "                                  div_str += '<option value=\"30\">30</option>';\r\n";
                s += "                              div_str += '</select>%';\r\n";
                s += "                          div_str += '</div>';\r\n";
                s += "                      div_str += '</div>';\r\n";
                s += "                      div_str += '<br><br><br><br><br><br>';\r\n";
                // Credit line for the QR library, placed at the bottom of the panel.
                s += "                      div_str += '&emsp;Powered by <a href=\"https://github.com/codebude/QRCoder/\" target=\"_blank\">QRCoder</a> (QRCoder is published under the MIT License.)<br>';\r\n";
                s += "                      div_str += '<br><br>';\r\n";
                s += "                  div_str += '</div>';\r\n";
                s += "              div_str += '</div>';\r\n";
                // The HTML has to be in the page before pict_config_set runs, because every lookup
                // there is by the IDs just inserted.
                s += "              pict_config_div.innerHTML = div_str;\r\n";
                // Fills the new controls and starts both folder listings for this slot.
                s += "              pict_config_set( no );\r\n";
                // Closing only resets this button and empties the panel. Values already written to
                // the arrays remain.
                s += "          } else {\r\n";
                s += "              btn_img.src = './img/open.png';\r\n";
                s += "              pict_config_div.innerHTML = '';\r\n";
                s += "          }\r\n";
                s += "      } // -- pict_config_btn_clk\r\n";
                // Copies one slot's stored settings into the panel controls and starts its two
                // folder listings. For no '3' it reads index 2 of every array.
                s += "      function pict_config_set( no ) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var cur_path = _pict_file_dir_ary[ inx ];\r\n";
                // A preview is drawn only when a picture path is stored. An empty string skips it
                // and leaves the preview blank.
                s += "          if( _pict_file_full_path_ary[ inx ] != '' ) {\r\n";
                s += "              var fPath = _pict_file_full_path_ary[ inx ];\r\n";
                s += "              var fn = _pict_file_name_ary[ inx ];\r\n";
                s += "              var image_w = _pict_file_width_ary[ inx ];\r\n";
                // The false flag stops pict_dsp from calling gen_cal, so opening a panel shows the
                // picture without reporting a change.
                s += "              pict_dsp( fPath, fn, image_w, no, false );\r\n";
                s += "          }\r\n";
                // Asynchronous: the listing and folder spans fill in later, after the fields below
                // are already set.
                s += "          get_file_list( cur_path, no, 'pict' );\r\n";
                s += "          var pict_x_txt = document.getElementById( 'pict_x_txt' );\r\n";
                // Position, zoom and rotation go into the disabled boxes from the arrays, which
                // the buttons later update.
                s += "          pict_x_txt.value = _pict_x_ary[ inx ];\r\n";
                s += "          var pict_y_txt = document.getElementById( 'pict_y_txt' );\r\n";
                s += "          pict_y_txt.value = _pict_y_ary[ inx ];\r\n";
                s += "          var zoom_txt = document.getElementById( 'zoom_txt' );\r\n";
                s += "          zoom_txt.value = _pict_zoom_ary[inx];\r\n";
                s += "          var pict_rotate_txt = document.getElementById( 'pict_rotate_txt' );\r\n";
                s += "          pict_rotate_txt.value = _pict_rotate_ary[inx];\r\n";
                s += "          var qrcode_txt = document.getElementById( 'qrcode_txt' );\r\n";
                // The QR fields are filled from the arrays in the same way. Selects show the
                // option that matches the stored value.
                s += "          qrcode_txt.value = _qrcode_txt_ary[ inx ];\r\n";
                s += "          var qrcode_size_sel = document.getElementById( 'qrcode_size_sel' );\r\n";
                s += "          qrcode_size_sel.value = _qrcode_size_ary[ inx ];\r\n";
                s += "          var qrcode_color_txt = document.getElementById( 'qrcode_color_txt' );\r\n";
                s += "          qrcode_color_txt.value = _qrcode_color_ary[ inx ];\r\n";
                s += "          var qrcode_back_color_txt = document.getElementById( 'qrcode_back_color_txt' );\r\n";
                s += "          qrcode_back_color_txt.value = _qrcode_back_color_ary[ inx ];\r\n";
                s += "          var qrcode_frame_sel = document.getElementById( 'qrcode_frame_sel' );\r\n";
                s += "          qrcode_frame_sel.value = _qrcode_frame_ary[ inx ];\r\n";
                s += "          var qrcode_x_txt = document.getElementById( 'qrcode_x_txt' );\r\n";
                s += "          qrcode_x_txt.value = _qrcode_x_ary[ inx ];\r\n";
                s += "          var qrcode_y_txt = document.getElementById( 'qrcode_y_txt' );\r\n";
                s += "          qrcode_y_txt.value = _qrcode_y_ary[ inx ];\r\n";
                // This is a local variable, despite the leading underscore. It holds the folder to
                // list for the embedded image.
                s += "          var _qrcode_emb_cur_path = _qrcode_emb_file_dir_ary[ inx ];\r\n";
                s += "          if( _qrcode_emb_file_full_path_ary[ inx ] != '' ) {\r\n";
                s += "              var fPath = _qrcode_emb_file_full_path_ary[ inx ];\r\n";
                s += "              var fn = _qrcode_emb_file_name_ary[ inx ];\r\n";
                s += "              var image_w = _qrcode_emb_file_width_ary[ inx ];\r\n";
                // Shows the stored embedded image without calling gen_cal, as with the picture.
                s += "              qr_emb_dsp( fPath, fn, image_w, no, false );\r\n";
                s += "          }\r\n";
                // Second request for the same slot. Its reply fills the 'qr' spans independently
                // of the picture listing.
                s += "          get_file_list( _qrcode_emb_cur_path, no, 'qr' );\r\n";
                s += "          var qrcode_emb_size_sel = document.getElementById( 'qrcode_emb_size_sel' );\r\n";
                // Restores the embedded size select last, after both requests have been sent.
                s += "          qrcode_emb_size_sel.value = _qrcode_emb_size_ary[ inx ];\r\n";
                s += "      } // -- pict_config_set\r\n";
                // Steps the picture's X or Y value for slot no, then stores the box's resulting
                // text in the matching array.
                s += "      function pict_x_y_btn_clk(no, txt_parts, LRDU, event) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var txt_parts_id = document.getElementById( txt_parts );\r\n";
                // x_y_btn_clk_sub1 changes the box's value using the direction code, the four
                // numbers and the event. Every later step reads the box, so this call has to come
                // first.
                s += "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n";
                // The box ID selects the array, so one handler serves both axes. Any other ID
                // changes the box but stores and reports nothing.
                s += "          if( txt_parts == 'pict_x_txt' ) {\r\n";
                s += "              _pict_x_ary[ inx ] = txt_parts_id.value;\r\n";
                // The stored value is the box's text, not a number.
                s += "              gen_cal( '_pict_x_ary', _pict_x_ary[ inx ], inx );\r\n";
                s += "          } else if( txt_parts == 'pict_y_txt' ) {\r\n";
                s += "              _pict_y_ary[ inx ] = txt_parts_id.value;\r\n";
                s += "              gen_cal( '_pict_y_ary', _pict_y_ary[ inx ], inx );\r\n";
                s += "          }\r\n";
                s += "      } // -- pict_x_y_btn_clk\r\n";
                // Requests the listing of path for slot no. pict_or_qr chooses which spans and
                // arrays the reply updates.
                s += "      function get_file_list( path, no, pict_or_qr ) {\r\n";
                s += "          var req = new XMLHttpRequest();\r\n";
                // Acts only on a completed request with status 200. Other statuses, and the
                // intermediate ready states, change nothing.
                s += "          req.onreadystatechange = function() {\r\n";
                s += "              if ( req.readyState == 4 ) {\r\n";
                s += "                  if ( req.status == 200 ) {\r\n";
                // The reply is split on '|', giving the drive part, the parent folder, the current
                // folder, the listing HTML and the slot number. For example, 'D|C:/a|C:/a/b|L|3'
                // gives those five fields in that order.
                s += "                      var file_list_ary = req.responseText.split('|');\r\n";
                s += "                      if(pict_or_qr == 'pict') {\r\n";
                s += "                          pict_drv_spn.innerHTML = file_list_ary[0];\r\n";
                s += "                          _parent_dir = file_list_ary[1];\r\n";
                // In JS this replaces every forward slash with a backslash for display only. With
                // the example above the span shows C:\a\b, while the arrays keep C:/a/b.
                s += "                          pict_file_dir_spn.innerHTML = file_list_ary[2].replace(/\\//g, '\\\\');\r\n";
                s += "                          pict_file_list_div.innerHTML = file_list_ary[3];\r\n";
                // The slot is taken from field 4 of the reply, not from the no passed in. A reply
                // that arrives late is still stored under the slot it was requested for: field 4
                // of '3' stores index 2.
                s += "                          var inx = parseInt( file_list_ary[4] ) - 1;\r\n";
                s += "                          _pict_file_dir_ary[ inx ] = file_list_ary[2];\r\n";
                // Same fields, written to the embedded-image spans, to _qrcode_emb_parent_dir and
                // to _qrcode_emb_file_dir_ary.
                s += "                      } else if(pict_or_qr == 'qr') {\r\n";
                s += "                          qrcode_emb_drv_spn.innerHTML = file_list_ary[0];\r\n";
                s += "                          _qrcode_emb_parent_dir = file_list_ary[1];\r\n";
                s += "                          qrcode_emb_file_dir_spn.innerHTML = file_list_ary[2].replace(/\\//g, '\\\\');\r\n";
                s += "                          qrcode_emb_file_list_div.innerHTML = file_list_ary[3];\r\n";
                s += "                          var inx = parseInt( file_list_ary[4] ) - 1;\r\n";
                s += "                          _qrcode_emb_file_dir_ary[ inx ] = file_list_ary[2];\r\n";
                s += "                      }\r\n";
                s += "                  }\r\n";
                // Ready states before 4 take this empty branch.
                s += "              } else {\r\n";
                s += "              }\r\n";
                s += "          }\r\n";
                // The path is URL-encoded, so slashes, spaces and other characters in folder names
                // reach the server unchanged. These three pieces are emitted without CRLF, so the
                // URL is built on a single JS line.
                s += "          req.open( 'GET', 'get_file_list.html' + ";
                s += "          '?path=' + encodeURIComponent( path ) + ";
                s += "          '&no=' + no + ";
                s += "          '&pict_or_qr=' + pict_or_qr, true );\r\n";
                // The request is asynchronous and its body is empty, as usual for GET.
                s += "          req.send(null);\r\n";
                s += "      } // -- get_file_list()\r\n";
                // Lists the parent of the last picture listing. Because _parent_dir is shared, it
                // belongs to whichever slot was listed most recently.
                s += "      function pict_dir_parent_btn_clk( no ) {\r\n";
                s += "          get_file_list( _parent_dir, no, 'pict' );\r\n";
                s += "      } // -- pict_dir_parent_btn_clk()\r\n";
                // Shows a picture in the preview and records it for slot no. With gen_flag true it
                // also reports the new path through gen_cal; pict_config_set passes false.
                s += "      function pict_dsp( fPath, fn, image_w, no, gen_flag ) {\r\n";
                s += "          var pict_img = document.getElementById( 'pict_file_area_img' );\r\n";
                s += "          pict_img.src = fPath;\r\n";
                // The width is applied in pixels and stored, so reopening the panel shows the same
                // size.
                s += "          pict_img.style.width = image_w + 'px';\r\n";
                s += "          var inx = parseInt( no ) - 1;\r\n";
                // Path, name and width are stored together, so the three arrays always describe
                // the same file.
                s += "          _pict_file_full_path_ary[ inx ] = fPath;\r\n";
                s += "          _pict_file_name_ary[ inx ] = fn;\r\n";
                s += "          _pict_file_width_ary[ inx ] = image_w;\r\n";
                // Only the path is reported; name and width are not passed to gen_cal.
                s += "          if( gen_flag ) {\r\n";
                s += "              gen_cal( '_pict_file_full_path_ary', _pict_file_full_path_ary[ inx ], inx );\r\n";
                s += "          }\r\n";
                // pict_file_name_spn is reached through its element-ID global.
                s += "          pict_file_name_spn.innerHTML = fn;\r\n";
                s += "      } // -- pict_dsp()\r\n";
                // Lists the drive chosen in drv_sel for slot no, but only when its first two
                // characters differ from those of _parent_dir.
                s += "      function drv_sel_chg( no ) {\r\n";
                s += "          var drv_sel = document.getElementById( 'drv_sel' );\r\n";
                // Compares the first two characters, case-insensitively. 'D:\' against 'c:/x'
                // compares 'd:' with 'c:' and lists the new drive, while 'C:\' against 'c:/x' does
                // nothing. An empty _parent_dir never matches, so a listing is requested.
                s += "          if(drv_sel.value.toLowerCase().substring(0, 2) != _parent_dir.toLowerCase().substring(0, 2)) {\r\n";
                s += "              get_file_list( drv_sel.value, no, 'pict' );\r\n";
                s += "          }\r\n";
                s += "      } // -- drv_sel_chg()\r\n";
                // Clears slot no's picture from the panel and from all three arrays, then reports
                // the empty path.
                s += "      function pict_file_del_btn_clk( no ) {\r\n";
                s += "          var pict_file = document.getElementById( 'pict_file_name_spn' );\r\n";
                s += "          var pict_img = document.getElementById( 'pict_file_area_img' );\r\n";
                s += "          pict_file.innerHTML = '';\r\n";
                s += "          pict_img.src = '';\r\n";
                s += "          var inx = parseInt( no ) - 1;\r\n";
                s += "          _pict_file_full_path_ary[ inx ] = '';\r\n";
                s += "          _pict_file_name_ary[ inx ] = '';\r\n";
                // The width becomes 0 rather than the starting 250, so a later pict_dsp call must
                // supply a width again.
                s += "          _pict_file_width_ary[ inx ] = 0;\r\n";
                // An empty path is reported as the change, even when the slot had no picture
                // before.
                s += "          gen_cal( '_pict_file_full_path_ary', _pict_file_full_path_ary[ inx ], inx );\r\n";
                s += "      } // -- pict_file_del_btn_clk()\r\n";
                // Changes slot no's zoom by 1, or by 10 when Ctrl, Shift or Alt is held, and keeps
                // it between 5 and 200.
                s += "      function pict_zoom_btn_clk( no, PM, event ) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                // Falls back to window.event when no event argument is passed.
                s += "          var key_event = event || window.event;\r\n";
                s += "          if( PM == 'M') {\r\n";
                // The -= operator converts the entry to a number, so text left in the array still
                // subtracts correctly.
                s += "              _pict_zoom_ary[inx] -= parseInt(1);\r\n";
                // The modifier adds 9 to the first step of 1, making 10. For example, 12 drops to
                // 2 and is then raised to 5.
                s += "              if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _pict_zoom_ary[inx] -= parseInt(9);\r\n";
                // The lower bound is 5, applied after both subtractions.
                s += "              if( _pict_zoom_ary[inx] < 5 ) _pict_zoom_ary[inx] = 5;\r\n";
                s += "          } else if( PM == 'P') {\r\n";
                // Uses parseInt because + with a string would join text. For example, '20' + 1
                // would give '201', not 21.
                s += "              _pict_zoom_ary[inx] = parseInt(_pict_zoom_ary[inx]) + parseInt(1);\r\n";
                s += "              if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _pict_zoom_ary[inx] = parseInt(_pict_zoom_ary[inx]) + parseInt(9);\r\n";
                // For example, 198 plus 10 gives 208, which is capped to 200.
                s += "              if( _pict_zoom_ary[inx] > 200 ) _pict_zoom_ary[inx] = 200;\r\n";
                s += "          }\r\n";
                // The display is updated from the clamped value before gen_cal runs.
                s += "          var zoom_txt = document.getElementById( 'zoom_txt' );\r\n";
                s += "          zoom_txt.value = _pict_zoom_ary[inx];\r\n";
                s += "          gen_cal( '_pict_zoom_ary', _pict_zoom_ary[ inx ], inx );\r\n";
                s += "      } // -- pict_zoom_btn_clk\r\n";
                // Rotates slot no's picture by 5 degrees, or 10 with Ctrl, Shift or Alt. Any box
                // ID other than pict_rotate_txt does nothing at all.
                s += "      function rotate_btn_clk( no, txt_parts, LR, event ) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var key_event = event || window.event;\r\n";
                // Only the picture rotation is handled here.
                s += "          if( txt_parts == 'pict_rotate_txt') {\r\n";
                s += "              if( LR == 'L') {\r\n";
                // L increases the angle, and parseInt keeps the addition numeric.
                s += "                  _pict_rotate_ary[inx] = parseInt(_pict_rotate_ary[inx]) + parseInt(5);\r\n";
                s += "                  if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _pict_rotate_ary[inx] = parseInt(_pict_rotate_ary[inx]) + parseInt(5);\r\n";
                // Reaching 360 or more resets the angle to 0 and drops the excess. For example,
                // 355 with Shift gives 365, which becomes 0 rather than 5.
                s += "                  if( _pict_rotate_ary[inx] >= 360 ) _pict_rotate_ary[inx] = 0;\r\n";
                s += "              } else if( LR == 'R') {\r\n";
                // R decreases the angle. The -= operator already converts the entry to a number.
                s += "                  _pict_rotate_ary[inx] -= parseInt(5);\r\n";
                s += "                  if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _pict_rotate_ary[inx] -= parseInt(5);\r\n";
                // For example, -355 with a modifier gives -365, which becomes 0, so the angle
                // stays above -360.
                s += "                  if( _pict_rotate_ary[inx] <= -360 ) _pict_rotate_ary[inx] = 0;\r\n";
                s += "              }\r\n";
                s += "              var id = 'pict_rotate_txt';\r\n";
                s += "              var pict_rotate_txt = document.getElementById( id );\r\n";
                s += "              pict_rotate_txt.value = _pict_rotate_ary[inx];\r\n";
                // Unlike the other handlers, rotation is reported only when the slot has a picture
                // name. Without a picture, the new angle is still stored and shown.
                s += "              if(_pict_file_name_ary[ inx ] != '') {\r\n";
                s += "                  gen_cal( '_pict_rotate_ary', _pict_rotate_ary[ inx ], inx );\r\n";
                s += "              }\r\n";
                s += "          }\r\n";
                s += "      } // -- rotate_btn_clk\r\n";
                // Copies the QR text for slot no into _qrcode_txt_ary and reports it. An empty
                // text is stored and reported as well.
                s += "      function qrcode_txt_chg(no) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var qrcode_txt = document.getElementById( 'qrcode_txt' );\r\n";
                s += "          _qrcode_txt_ary[ inx ] = qrcode_txt.value;\r\n";
                s += "          gen_cal( '_qrcode_txt_ary', _qrcode_txt_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_txt_chg\r\n";
                // Stores the chosen size for slot no as the option's value string, for example
                // '5', then reports it.
                s += "      function qrcode_size_sel_chg(no) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var qrcode_size_sel = document.getElementById( 'qrcode_size_sel' );\r\n";
                s += "          _qrcode_size_ary[ inx ] = qrcode_size_sel.value;\r\n";
                s += "          gen_cal( '_qrcode_size_ary', _qrcode_size_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_size_sel_chg\r\n";
                // Stores the picked foreground colour as a #rrggbb string and reports it.
                s += "      function qrcode_color_txt_chg(no) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var qrcode_color_txt = document.getElementById( 'qrcode_color_txt' );\r\n";
                s += "          _qrcode_color_ary[ inx ] = qrcode_color_txt.value;\r\n";
                s += "          gen_cal( '_qrcode_color_ary', _qrcode_color_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_color_txt_chg\r\n";
                // Stores the picked background colour the same way as the foreground colour.
                s += "      function qrcode_back_color_txt_chg(no) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var qrcode_back_color_txt = document.getElementById( 'qrcode_back_color_txt' );\r\n";
                s += "          _qrcode_back_color_ary[ inx ] = qrcode_back_color_txt.value;\r\n";
                s += "          gen_cal( '_qrcode_back_color_ary', _qrcode_back_color_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_back_color_txt_chg\r\n";
                // Stores '1' for a frame or '0' for none and reports it.
                s += "      function qrcode_frame_sel_chg(no) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var qrcode_frame_sel = document.getElementById( 'qrcode_frame_sel' );\r\n";
                s += "          _qrcode_frame_ary[ inx ] = qrcode_frame_sel.value;\r\n";
                s += "          gen_cal( '_qrcode_frame_ary', _qrcode_frame_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_frame_sel_chg\r\n";
                // Stores the embedded image percentage, one of '10' to '30', and reports it.
                s += "      function qrcode_emb_size_sel_chg(no) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var qrcode_emb_size_sel = document.getElementById( 'qrcode_emb_size_sel' );\r\n";
                s += "          _qrcode_emb_size_ary[ inx ] = qrcode_emb_size_sel.value;\r\n";
                s += "          gen_cal( '_qrcode_emb_size_ary', _qrcode_emb_size_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_emb_size_sel_chg\r\n";
                // Steps the QR X or Y value for slot no, using the same helper and arguments as
                // the picture position, then stores the box text in _qrcode_x_ary or _qrcode_y_ary
                // and reports it.
                s += "      function qrcode_x_y_btn_clk(no, txt_parts, LRDU, event) {\r\n";
                s += "          var inx = parseInt(no) - 1;\r\n";
                s += "          var txt_parts_id = document.getElementById( txt_parts );\r\n";
                // The box has to be updated before its value is read back below.
                s += "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n";
                s += "          if( txt_parts == 'qrcode_x_txt' ) {\r\n";
                s += "              _qrcode_x_ary[ inx ] = txt_parts_id.value;\r\n";
                s += "              gen_cal( '_qrcode_x_ary', _qrcode_x_ary[ inx ], inx );\r\n";
                s += "          } else if( txt_parts == 'qrcode_y_txt' ) {\r\n";
                s += "              _qrcode_y_ary[ inx ] = txt_parts_id.value;\r\n";
                s += "              gen_cal( '_qrcode_y_ary', _qrcode_y_ary[ inx ], inx );\r\n";
                s += "          }\r\n";
                s += "      } // -- qrcode_x_y_btn_clk\r\n";
                // Climbs from the last embedded-image listing, whichever slot requested it.
                s += "      function qrcode_emb_dir_parent_btn_clk( no ) {\r\n";
                s += "          get_file_list( _qrcode_emb_parent_dir, no, 'qr' );\r\n";
                s += "      } // -- qrcode_emb_dir_parent_btn_clk()\r\n";
                // The embedded-image counterpart of pict_dsp: it shows the image, stores path,
                // name and width for slot no, and calls gen_cal only when gen_flag is true.
                s += "      function qr_emb_dsp( fPath, fn, image_w, no, gen_flag ) {\r\n";
                s += "          var qrcode_emb_img = document.getElementById( 'qrcode_emb_file_area_img' );\r\n";
                s += "          qrcode_emb_img.src = fPath;\r\n";
                s += "          qrcode_emb_img.style.width = image_w + 'px';\r\n";
                s += "          var inx = parseInt( no ) - 1;\r\n";
                s += "          _qrcode_emb_file_full_path_ary[ inx ] = fPath;\r\n";
                s += "          _qrcode_emb_file_name_ary[ inx ] = fn;\r\n";
                s += "          _qrcode_emb_file_width_ary[ inx ] = image_w;\r\n";
                s += "          if( gen_flag ) {\r\n";
                s += "              gen_cal( '_qrcode_emb_file_full_path_ary', _qrcode_emb_file_full_path_ary[ inx ], inx );\r\n";
                s += "          }\r\n";
                s += "          qrcode_emb_file_name_spn.innerHTML = fn;\r\n";
                s += "      } // -- qr_emb_dsp()\r\n";
                // Lists the drive chosen in qr_emb_drv_sel only when its first two characters
                // differ from those of _qrcode_emb_parent_dir, with the same case-insensitive test
                // as drv_sel_chg.
                s += "      function qr_emb_drv_sel_chg( no ) {\r\n";
                s += "          var qr_emb_drv_sel = document.getElementById( 'qr_emb_drv_sel' );\r\n";
                // An empty _qrcode_emb_parent_dir gives an empty prefix, so any drive chosen then
                // triggers a listing.
                s += "          if(qr_emb_drv_sel.value.toLowerCase().substring(0, 2) != _qrcode_emb_parent_dir.toLowerCase().substring(0, 2)) {\r\n";
                s += "              get_file_list( qr_emb_drv_sel.value, no, 'qr' );\r\n";
                s += "          }\r\n";
                s += "      } // -- qr_emb_drv_sel_chg()\r\n";
                // Clears slot no's embedded image. The path and name become empty, the width
                // becomes 0, and the empty path is reported.
                s += "      function qrcode_emb_file_del_btn_clk( no ) {\r\n";
                s += "          var qrcode_emb_file = document.getElementById( 'qrcode_emb_file_name_spn' );\r\n";
                s += "          var qrcode_emb_img = document.getElementById( 'qrcode_emb_file_area_img' );\r\n";
                s += "          qrcode_emb_file.innerHTML = '';\r\n";
                s += "          qrcode_emb_img.src = '';\r\n";
                s += "          var inx = parseInt( no ) - 1;\r\n";
                s += "          _qrcode_emb_file_full_path_ary[ inx ] = '';\r\n";
                s += "          _qrcode_emb_file_name_ary[ inx ] = '';\r\n";
                s += "          _qrcode_emb_file_width_ary[ inx ] = 0;\r\n";
                s += "          gen_cal( '_qrcode_emb_file_full_path_ary', _qrcode_emb_file_full_path_ary[ inx ], inx );\r\n";
                s += "      } // -- qrcode_emb_file_del_btn_clk()\r\n";
            // Returns the complete script text. Calling IndexStr again rebuilds it from the
            // current PdfParam values.
            return s;
        } // -- IndexStr
    }
}

// -- karenda 終わり

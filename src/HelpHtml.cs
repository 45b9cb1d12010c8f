/*
 * Supplies the application's Japanese help page as one fixed HTML string. The page holds no state
 * and runs no logic. Each call to HtmlStr returns the same markup, and the caller decides how to
 * send or display it. The page has a general section followed by sections for each settings area.
 * Each section is a div with its own id, so a link can jump to it with a URL fragment. Images and
 * the Readme link use relative paths, so they resolve against the location the page is served
 * from.
 */
using System;

namespace karenda {
    /// <summary>
    /// Holds only a static method and has no fields, so it never needs to be instantiated. It has
    /// no access modifier, so it is visible only inside this assembly.
    /// </summary>
    class HelpHtml {
        /// <summary>
        /// Builds the page entirely from string literals, with no parameters or runtime values.
        /// Every concatenated piece is a constant, so the whole expression is a C# constant
        /// expression, and each call returns the same interned string. To change the help text,
        /// edit the literal lines directly. Each line ends with \r\n. Double quotes inside the
        /// markup must be escaped as \", while attributes written with single quotes need no
        /// escaping.
        /// </summary>
        public static string HtmlStr() {
            // The leading empty string only starts the concatenation chain and adds no characters.
            // The meta tag below declares UTF-8, so whatever writes this string out must encode it
            // as UTF-8 for the Japanese text to display correctly. The sections cover several
            // topics: the trial "Sample" mark versus a licensed copy, adding .ttf fonts in
            // subfolders under fonts, and the arrow buttons that move items 0.2 mm or 5 mm (10 mm
            // or 20 mm while Shift, Ctrl or Alt is held). They also describe the origin each
            // coordinate is measured from. The run of break tags at the end adds blank space below
            // the last section, so a jump to a late section can still bring it toward the top of
            // the window.
            return "" +
            "<!doctype html>\r\n" +
            "  <head>\r\n" +
            "      <meta http-equiv='content-type' content='text/html; charset=UTF-8' />\r\n" +
            "      <LINK REL='SHORTCUT ICON' HREF='./img/favicon.ico' X-Content-Type-Options=nosniff' />\r\n" +
            "      <title>karenda</title>\r\n" +
            "  </head>\r\n" +
            "  <body style='padding:20px;'>\r\n" +
            "      <div id=\"help\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <span style=\"font-size:x-large; font-weight:bold;\">karenda ヘルプ</span><br>\r\n" +
            "          <br>\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「概要」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          ●ご利用方法の概要<br>\r\n" +
            "          ご利用いただき、ありがとうございます。<br>\r\n" +
            "          karendaは、カレンダーやスケジュール リフィルのPDFファイルを簡単に作成するためのソフトウェアです。様々なサイズや色、フォントを指定してPDFを作成することができます。記念日やイベントの設定も簡単にできたり、カレンダーの場合は、お好みの写真を追加して作成することもできます。<br>\r\n" +
            "          このヘルプ画面をご覧頂いている方は、既にインストールまで完了しているはずなので、インストール後からのご利用方法をこの画面でご案内します。<br>\r\n" +
            "          karendaは、インストール時にパソコンのレジストリへの登録を行っていませんので、インストール/アンインストールを繰り返してもパソコン内に無駄な登録やファイル等が残ることはありません。お気軽にお試しいただけます。<br>\r\n" +
            "          ただし、ライセンス購入後は、SerialNo.iniとLicense.iniを削除してしまうと試用版に戻ってしまうため、これらのファイルは保存しておくようにしてください。<br>\r\n" +
            "          karendaは、インストール直後は、試用版として動作し、作成されるPDFには「Sample」の文字が表示されます。「Sample」の文字は、ライセンス購入後に送付されるLicense.iniをkarendaの実行ファイル（karenda.exe）と同じフォルダ内に保存してから、karenda.exeを実行すると「Sample」の文字がないPDFが作成されます。<br>\r\n" +
            "          <br>\r\n" +
            "          karendaでのPDF作成作業は、すべてブラウザ（Firefox、Chrome、Edge）上で行います。<br>\r\n" +
            "          このヘルプ画面までたどりつくには、karenda.exe（karenda Server）を実行し、ブラウザから「http://127.0.0.1:64000/index.html」（karenda Server）にアクセスしているはずです。karenda Serverは、ブラウザから送られたデータに基づいてPDFを作成する機能を提供するためのもので、karenda Serverのウィンドウ画面では、ブラウザを起動する以外に操作することはありません。<br>\r\n" +
            "          karenda Serverの画面で［ブラウザを起動］をクリックすると既定のブラウザとkarendaのブラウザ（karenda browser）が起動します。既定のブラウザでPDFを作成するための各種パラメータを指定し、その結果作成されたPDFがkarenda browserに表示されます。<br>\r\n" +
            "          ブラウザを利用していますが、karendaが外部のコンピュータと通信を行うことはありません。karenda Serverと名前を付けていますが、ブラウザからkarenda Serverへのデータ送信、karenda ServerでのPDFの作成、これらの動作はkarendaをインストールした単独のパソコン内で実行されます。<br>\r\n" +
            "          ブラウザ上で設定データを変更すると、ブラウザが値の変化を検出してkarenda Serverにデータを送信し、karenda Serverがデータに基づいてPDFを作成します。PDFが作成されると、karenda browserに表示されます。<br>\r\n" +
            "          セレクトボックスやチェックボックス等は変更した直後にブラウザからkarenda Serverにデータが送られてPDFが作成されますが、文字サイズ、透明度、付記等のテキストボックスは、値を変更しただけではデータが送信されないため、変更後に[Enter]キーを押すか、テキストボックスの外を一回クリックしてください。<br>\r\n" +
            "          また、単位がmmやptなどの数値を入力するためのテキストボックスは、半角数字のみ入力できるようになっているため、日本語入力での数字は入力できません。テンキーで入力するか、日本語入力から半角入力に切り替えて入力してください。<br>\r\n" +
            "          「記念日・イベント」の[決定]ボタンがあるエリアの設定データは、[決定]をクリックしたときに、設定データが送信されます。<br>\r\n" +
            "          <br>\r\n" +
            "          「基本の設定」 用紙のサイズ、月数、日曜始まり/月曜始まり等のスタイルを決める項目を設定します。<br>\r\n" +
            "          「共通の設定」 フォント種類、フォントサイズ、文字の位置、文字の透明度等、各月（各シート）に共通で使う設定項目を指定します。色の指定については、各月（各シート）で色を変えられるように「各月の設定」（「各シートの設定」）で指定するようにしました。<br>\r\n" +
            "          「各月の設定」（「各シートの設定」） 各月（各シート）の表示位置、色等を指定します。<br>\r\n" +
            "          「画像の設定」（カレンダーのみ） パソコンに保存されている画像ファイルを指定してカレンダーに追加します。<br>\r\n" +
            "          <br>\r\n" +
            "          ●ライセンスについて<br>\r\n" +
            "          karendaは、インストール直後は、試用版として動作し、PDFには「Sample」の文字が表示されます。<br>\r\n" +
            "          PDFから「Sample」の文字を取り除くにはライセンスをご購入いただき、送付されたLicense.iniをkarendaの実行ファイルと同じフォルダ内に保存する必要があります。<br>\r\n" +
            "          試用版とライセンス購入後の機能的な差異はありません。試用版で十分にお試しいただいてから、ご購入を検討してください。<br>\r\n" +
            "          <br>\r\n" +
            "          ・購入方法<br>\r\n" +
            "          karendaに同梱されている、<a href=\"./Readme.html#kounyu\" target=\"_blank\">Readme.html</a>をご参照ください。<br>\r\n" +
            "          <br>\r\n" +
            "          ●フォントについて<br>\r\n" +
            "          karendaの実行ファイルがあるフォルダ内のfontsフォルダにあるフォントファイル（.ttf）を利用できます。<br>\r\n" +
            "          フリーで利用できるフォントファイル（.ttf）をダウンロードして以下のようにfontsフォルダ内にサブフォルダを作成して.ttfフォントファイルを格納すれば、お好きなフォントでPDFを作成することができます。<br>\r\n" +
            "          フォントファイルを追加した後は、karenda Serverを再起動してください。<br>\r\n" +
            "          [karenda]フォルダ - [fonts]フォルダ - [○×△]フォルダ - ○×△.ttf<br>\r\n" +
            "          <br>\r\n" +
            "          ●位置X,Yの移動ボタンについて<br>\r\n" +
            "          PDF内の文字や画像を移動するときは、下記ボタンをクリックしてください。<br>\r\n" +
            "          <img src=\"./img/arrow_l.png\" width=\"18px\"><img src=\"./img/arrow_r.png\" width=\"18px\"><img src=\"./img/arrow_d.png\" width=\"18px\"><img src=\"./img/arrow_u.png\" width=\"18px\">をクリックすると、0.2mm移動します。&emsp;\r\n" +
            "          <img src=\"./img/arrow_ll.png\" width=\"18px\"><img src=\"./img/arrow_rr.png\" width=\"18px\"><img src=\"./img/arrow_dd.png\" width=\"18px\"><img src=\"./img/arrow_uu.png\" width=\"18px\">で5mm移動できます。<br>\r\n" +
            "          さらに、[Shift]や[Ctrl]または、[Alt]のいずれかを押しながらクリックすると、それぞれ10mm、20mm移動できます。<br>\r\n" +
            "          カレンダーやスケジュール リフィルの座標は、右下がプラス方向になります。<br>\r\n" +
            "          文字のY位置は、文字の下のラインの位置です。<br>\r\n" +
            "          原点については、各月（各シート）の枠、西暦、曜日、日にち等の各部品によって異なります。例えば、外枠の位置は用紙の左上の角を原点としていますが、月の数字や西暦等は各月のカレンダーやリフィルに連動して移動した方が使い勝手がいいと考え、各月のカレンダーやリフィルの枠の左上角を原点としています。また、曜日や日にちの文字は、各マス目の左上角が原点となります。<br>\r\n" +
            "          <br>\r\n" +
            "          ●アンインストールの方法について<br>\r\n" +
            "          アンインストールする場合は、インストール時に展開したkarendaフォルダを削除してください。<br>\r\n" +
            "          karendaは、インストール時にパソコンのレジストリへの登録は行っていませんので、ファイルの削除だけでアンインストールが完了します。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"kihon_cldr\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「基本の設定」◇（カレンダー）</span><br>\r\n" +
            "          <br>\r\n" +
            "          ●「設定リスト」<br>\r\n" +
            "          カレンダーを作成した際の設定データを登録しておき、次回の作成のときに登録データを呼び出すことで同じようなカレンダーを短時間で作成することができます。<br>\r\n" +
            "          ・[読み出し]<br>\r\n" +
            "          「設定リスト」で選択された登録データを読み出して画面に反映します。<br>\r\n" +
            "          ・[削除]<br>\r\n" +
            "          「設定リスト」で選択されている登録データを削除します。<br>\r\n" +
            "          ・[現在の設定をリストに追加]<br>\r\n" +
            "          現在の設定データ（「記念日・イベント等」以外）を登録することができます。登録が完了すると「設定リスト」に、登録名が追加されます。<br>\r\n" +
            "          ・[更新]<br>\r\n" +
            "          「設定リスト」で現在選択されている登録データを現在画面上に表示されている設定内容で更新します。<br>\r\n" +
            "          ・[下へ] [上へ]<br>\r\n" +
            "          「設定リスト」で現在選択されている登録データのリスト上の表示順位を上下に移動することができます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「フリーサイズ」<br>\r\n" +
            "          「用紙サイズ」で「フリーサイズ」を選択すると、縦、横のサイズを設定できるようになります。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「月数」「画像の枚数」<br>\r\n" +
            "          選択した月数、画像枚数分の設定ボタンが表示されます。<br>\r\n" +
            "          各ボタンから各月、各画像の設定を行うことができます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「ミニカレンダー」<br>\r\n" +
            "          前月と次月の小さなカレンダーを表示することができます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「インポート」「エクスポート」<br>\r\n" +
            "          現在の設定内容をファイルに出力（エクスポート）することができます。また、エクスポートされたファイルから設定を読み込んで（インポート）、画面に表示することもできます。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"kihon_schl\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「基本の設定」◇（スケジュール リフィル）</span><br>\r\n" +
            "          <br>\r\n" +
            "          ●「設定リスト」<br>\r\n" +
            "          スケジュール帳を作成した際の設定データを登録しておき、次回の作成のときに登録データを呼び出すことで同じようなスケジュール帳を短時間で作成することができます。<br>\r\n" +
            "          ・[読み出し]<br>\r\n" +
            "          「設定リスト」で選択された登録データを読み出して画面に反映します。<br>\r\n" +
            "          ・[削除]<br>\r\n" +
            "          「設定リスト」で選択されている登録データを削除します。<br>\r\n" +
            "          ・[現在の設定をリストに追加]<br>\r\n" +
            "          現在の設定データ（「記念日・イベント等」以外）を登録することができます。登録が完了すると「設定リスト」に、登録名が追加されます。<br>\r\n" +
            "          ・[更新]<br>\r\n" +
            "          「設定リスト」で現在選択されている登録データを現在画面上に表示されている設定内容で更新します。<br>\r\n" +
            "          ・[下へ] [上へ]<br>\r\n" +
            "          「設定リスト」で現在選択されている登録データのリスト上の表示順位を上下に移動することができます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「日にちの並び」<br>\r\n" +
            "          ・「横」 日にちを横に並べて、1段に1週間を表示します。始まりの曜日を指定できます。<br>\r\n" +
            "          ・「縦」 日にちを縦に並べます。<br>\r\n" +
            "          ・「1列」～「3列」 「1ページを1枚として使う」かつ、「1枚の期間 1ヶ月」のとき、「1列」～「3列」を選択することができます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「右ページの表示」<br>\r\n" +
            "          右ページにリフィルを表示するか、空白ページにするかを指定することができます。<br>\r\n" +
            "          スケジュール リフィルでは、見開きで印刷されるよう、PDFの1ページ目を空白ページとして出力します。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「右ページ」「左ページ」<br>\r\n" +
            "          右ページと左ページの表示位置を別々に指定することができます。また、それぞれのページに前月、当月、次月のミニカレンダーを表示することができます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「インポート」「エクスポート」<br>\r\n" +
            "          現在の設定内容をファイルに出力（エクスポート）することができます。また、エクスポートされたファイルから設定を読み込んで（インポート）、画面に表示することもできます。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"event\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「記念日・イベント等」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          「記念日・イベント等」では、設定する日にちを選んで登録したり、毎月何日や月の第2土曜日などの設定が自由にできます。<br>\r\n" +
            "          「記念日・イベント等」は、カテゴリ１～４まであり、1日に記念日・イベント等を4つまで登録することができます。各カテゴリは、フォントやサイズ、文字色等を変えて登録することができます。カテゴリごとにカレンダーへの表示/非表示を指定することもできます。<br>\r\n" +
            "          「記念日・イベント等」は、「基本の設定」内の「設定リスト」とは別に登録されるため、すべてのカレンダーに共通に利用できます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●1日の設定<br>\r\n" +
            "          「記念日・イベント等設定」表の<img src=\"./img/edit.png\" width=\"18px\">をクリックすると表の右側でクリックした日のイベントを入力できます。各項目で入力後、[決定]ボタンをクリックするとイベントが登録され、カレンダーに反映されます。<br>\r\n" +
            "          「日にちの色」<br>\r\n" +
            "          記念日・イベント等を登録した日の日にちの数字の色を指定することができます。<br>\r\n" +
            "          「マーク」<br>\r\n" +
            "          記念日・イベント等を登録した日の日にちの数字に丸印または、星印のマークを付けることができます。<br>\r\n" +
            "          記念日・イベントのテキストが空の状態では、マークは表示されません。記念日・イベントの文字を書かずにマークだけ付けたい時は、テキストボックスにスペースを1つ入力して登録してください。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「日にち、曜日で設定」<br>\r\n" +
            "          毎月または、月を選んで定期的に繰り返すイベント等を登録することができます。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"year\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「年の文字」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          位置X,Yは、各月のカレンダー枠の左上角から文字列の左下までの長さになります。<br>\r\n" +
            "          ただし、西暦、元号の数字の後に付ける「年」の文字のX位置は、数字の右端からの距離です。<br>\r\n" +
            "          「透明度」は、100%で完全な不透明です。数値を小さくすると文字が透明に近づき、0%で完全に見えなくなります。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"month\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「月の文字」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          位置X,Yは、各月のカレンダー枠の左上角から文字列の左下までの長さになります。<br>\r\n" +
            "          ただし、月の数字の後に付ける「月」の文字のX位置は、数字の右端からの距離です。<br>\r\n" +
            "          「透明度」は、100%で完全な不透明です。数値を小さくすると文字が透明に近づき、0%で完全に見えなくなります。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"week\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「曜日の文字」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          位置X,Yは、各曜日の枠の左上角から文字列の左下までの長さになります。<br>\r\n" +
            "          「透明度」は、100%で完全な不透明です。数値を小さくすると文字が透明に近づき、0%で完全に見えなくなります。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"day\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「日にちの文字」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          位置X,Yは、各日の枠の左上角から数字の左下までの長さになります。<br>\r\n" +
            "          「透明度」は、100%で完全な不透明です。数値を小さくすると文字が透明に近づき、0%で完全に見えなくなります。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"line_cldr\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「罫線」◇（カレンダー）</span><br>\r\n" +
            "          <br>\r\n" +
            "          「透明度」は、100%で完全な不透明です。数値を小さくすると文字が透明に近づき、0%で完全に見えなくなります。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"line_schl\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「罫線」◇（スケジュール リフィル）</span><br>\r\n" +
            "          ●「曜日の幅/高さ」<br>\r\n" +
            "          「基本の設定」の「日にちの並び」で「横」を指定したときは、各曜日の幅を指定します。また、「日にちの並び」で「縦」を指定したときは、各曜日の高さを指定します。<br>\r\n" +
            "          各日にちの枠の長さは、「1時間の長さ」×「（左ページまたは、右ページ）時間数」+「時間の開始位置」で決まります。<br>\r\n" +
            "          <br>\r\n" +
            "          「透明度」は、100%で完全な不透明です。数値を小さくすると文字が透明に近づき、0%で完全に見えなくなります。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"note\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「付記」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          各月（各シート）に2つまでの付記を追加することができます。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"rokuyo\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「六曜」◇</span><br>\r\n" +
            "          <br>\r\n" +
            "          六曜を追加することができます。大安～仏滅の個々に表示/非表示を設定することができます。<br>\r\n" +
            "          六曜の位置X,Yの原点は、日にちの数字の右下が原点になります。例えば、X,Yが0,0のときは、日にちの後にぴったり付いて表示されます。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"each_month\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「各月の設定」◇（カレンダー）</span><br>\r\n" +
            "          <br>\r\n" +
            "          各月のカレンダーの位置や色などを指定します。<br>\r\n" +
            "          位置X,Yについて、各月のX,Yは用紙の左上角からカレンダーの左上角までの長さですが、付記のX,Yは各月のカレンダー枠の左上角から文字列の左下までの長さになります。<br>\r\n" +
            "          [コピー]<br>\r\n" +
            "          カレンダーの位置X,Y以外の設定値を他のすべての月へコピーします。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"each_page\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「各シートの設定」◇（スケジュール リフィル）</span><br>\r\n" +
            "          <br>\r\n" +
            "          各シートの色などを指定します。<br>\r\n" +
            "          付記のX,Yは各シートの枠の左上角から文字列の左下までの長さになります。<br>\r\n" +
            "          [コピー]<br>\r\n" +
            "          シートの設定値を他のすべてのシートへコピーします。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"picture\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          <hr>\r\n" +
            "          <span style=\"font-size:large; font-weight:bold;\">◇「画像の設定」◇（カレンダー）</span><br>\r\n" +
            "          <br>\r\n" +
            "          ●「写真」<br>\r\n" +
            "          パソコン内のファイルから、カレンダーに追加する画像ファイルを選択することができます。<br>\r\n" +
            "          <img src=\"./img/plus.png\" width=\"18px\"><img src=\"./img/minus.png\" width=\"18px\">をクリックすると、1%づつ拡大、縮小することができます。<br>\r\n" +
            "          [Shift]や[Ctrl]または、[Alt]のいずれかを押しながらクリックすると、10%づつ拡大、縮小できます。<br>\r\n" +
            "          <br>\r\n" +
            "          ●「QRコード」<br>\r\n" +
            "          カレンダーにQRコードを表示することができます。<br>\r\n" +
            "          ・「テキスト」 コード化するテキストを入力します。<br>\r\n" +
            "          ・「組み込み画像」 画像ファイルを指定することで、QRコードの中心に指定画像を表示することができます。<br>\r\n" +
            "          作成されたQRコードをスマートフォンなどで読み取った際に解読できるかどうかはQRコードのサイズ、組み込み画像のあり/なしやサイズ、テキスト文字の長さによって変わってきます。QRコードのサイズが大きい方が、より長いテキストを識別でき、組み込み画像がない方が識別しやすくなります。ご利用の際は、出来上がったQRコードを実際にスマートフォンなどで読み取って確認してください。<br>\r\n" +
            "          <br>\r\n" +
            "      </div>\r\n" +
            "      <div id=\"picture\" style=\"color:royalblue; font-size:small; line-height:2.0em;\">\r\n" +
            "          色々なフォントや色を指定したり、お気に入りの写真を追加したり、オリジナルのカレンダー、リフィル作りをお楽しみください。<br>\r\n" +
            "          <br>\r\n" +
            "          &emsp;&emsp;&copy; 2020 J.Doe<br>\r\n" +
            "      </div>\r\n" +
            "      <br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br>\r\n" +
            "      <br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br><br>\r\n" +
            "  </body>\r\n" +
            "</html>\r\n";
        }

    }
}

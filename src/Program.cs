/*
 * Runs the program's startup sequence and then hosts its main window. If SerialNo.ini is absent it
 * first asks for agreement to the license and quits on No. A splash form reports progress while
 * logs are reset, ./tmp is emptied, folders and databases are created, and .ttf fonts under
 * ./fonts are collected as defaults for both parameter classes. A missing ./fonts or ./img folder,
 * or no fonts, sets main_error, which shows a message, appends it to karenda.log and skips the
 * main window. Otherwise Form1 runs with a socket listener thread and a PDF cleanup thread, and
 * the listener, kbProc and pdfThread are stopped after the window closes.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace karenda
{
    static class Program
    {
		private static Form1 form1;
		
		/// <summary>
		/// FONT_DIR_LIST and FONT_LIST are parallel arrays: the same index holds a font file's path
		/// and its name without extension. They start empty and grow one slot per font through
		/// Array.Resize.
		/// </summary>
		public static string[] FONT_DIR_LIST = new string[0];
		public static string[] FONT_LIST = new string[0];
		public static string FONT_LIST_OPTION_STR = "";
		/// <summary>
		/// Set by any of the three startup checks; when true, the main window and both threads are
		/// never started.
		/// </summary>
		private static bool main_error = false;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
			// A missing SerialNo.ini triggers the prompt; answering No returns before any folder,
			// log or database work is done.
			if (File.Exists("./SerialNo.ini") == false){
				if (MessageBox.Show(
						"karendaに同梱されているReadme.htmlの使用許諾契約に同意していただけますでしょうか？" + "\r\n" + 
						"同意されない場合は、karendaを終了いたします。" , 
						"使用許諾契約への同意確認", 
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Question, 
						MessageBoxDefaultButton.Button1
				) == DialogResult.No){
					return;
				}
				
			}
			
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			DateTime today = DateTime.Now;
            // No message loop runs yet, so each Refresh call forces the splash labels to repaint
            // during the blocking work that follows.
            Start f = new Start();
            f.Show();
            f.Refresh();
			
			///////////////////////////////////////
			///ログフォルダの作成とログファイルのクリア
			string log_folder = "./log/";
			
			if(!Directory.Exists(log_folder)){
				Directory.CreateDirectory(log_folder);
			}
			
			DateTime dt = DateTime.Now;
			string today_str = dt.ToString("yyyy.MM.dd HH:mm:ss");
			
			// The same ASCII header goes to both logs, and FileMode.Create truncates them, so each
			// run starts with fresh log files.
			byte[] bt = System.Text.Encoding.ASCII.GetBytes("[Log start: " + today_str + "]\r\n");
			
			FileStream fs = new FileStream(log_folder + "http.log", FileMode.Create, FileAccess.Write);
			fs.Write(bt, 0, bt.Length);
			fs.Dispose();

			FileStream fs1 = new FileStream(log_folder + "karenda.log", FileMode.Create, FileAccess.Write);
			fs1.Write(bt, 0, bt.Length);
			fs1.Dispose();
			
			
			//////////////////////////
			///一時ファイルフォルダのクリア
			///
			string tmp_folder = "./tmp/";
			string[] fi_list;
			// Only top-level files are deleted and subfolders stay; a File.Delete exception here
			// is not caught and ends Main.
			if (Directory.Exists(tmp_folder)){
				fi_list = Directory.GetFiles(tmp_folder);
				foreach (string fi in fi_list){
					File.Delete(fi);
				}
			}else{
				Directory.CreateDirectory("./tmp/");
			}
			
			///import_export用のフォルダ
			if (!Directory.Exists("./import_export/")){
				Directory.CreateDirectory("./import_export/");
			}
			
			// Stored as an absolute path with forward slashes, e.g. a current directory of C:\app
			// gives "C:/app/import_export/".
			PdfParam._import_export_folder = Environment.CurrentDirectory.Replace("\\","/") + "/import_export/";


			///DB作成

			f.label3_write("DB作成", false);
            f.Refresh();
			// Each database creation failure is swallowed, so startup continues whatever these
			// calls throw.
			try{
				DBProc.Create();
			}catch(Exception){
				
			}
			try{
				Schl_DBProc.Create();
			}catch(Exception){
				
			}


			int y = today.Year;

			// Four categories times twelve months gives 48 calls for the current year, each one
			// shown on the splash form.
			for (int i = 1; i <= 4; i++){
				for (int j = 1; j <= 12; j++){
					f.label3_write("DB作成 category:" + (i.ToString()) + " month:" + (j.ToString()), false);
					f.Refresh();
					try{
						EventProc.Create(y, j, i);
					}catch(Exception){

					}
				}
			}

			f.label4_write("もう少しで終わります。");
            f.Refresh();

			try{
				EventProc.DBSetKyureki(y);
			}catch(Exception){
				
			}
			
			///スケジュール画面用の年、月を設定
			for (int i = 0; i < 12; i++){
				// Index i holds the month i months after today, e.g. starting in month 11 of year
				// Y, index 2 is month 1 of year Y+1.
				DateTime dt1 = today.AddMonths(i);
				PdfParam._each_year_ary[i] = dt1.Year;
				PdfParam._each_month_ary[i] = dt1.Month;
			}
			Schl_PdfParam._year = today.Year;
			Schl_PdfParam._month = today.Month;
			
			///フォント設定
			
			
			if (Directory.Exists("./fonts") == false){
				main_error = true;
				f.label3_write("./font フォルダがありません。", true);
				f.label4_write("終了します。");
                f.Refresh();
				// The thread sleeps so the message stays readable, then appends it to karenda.log
				// as UTF-8 converted from UTF-16; Append keeps the start header.
				System.Threading.Thread.Sleep(5000);
				
				try{
					string log_path = log_folder + "karenda.log";
					string error_str = "\r\n" + "./font フォルダがありません。" + "\r\n";
					byte[] bt9 = System.Text.Encoding.Unicode.GetBytes(error_str);
					bt = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, bt9);
					fs = new FileStream(log_path, FileMode.Append, FileAccess.Write);
					fs.Write(bt, 0, bt.Length);
					fs.Dispose();
				}catch(Exception){
					
				}
			}else{
				
				// Only subfolders one level down are scanned, so a .ttf placed directly in ./fonts
				// is ignored; lowercasing the extension also accepts .TTF.
				foreach (string dir1 in Directory.GetDirectories("./fonts")){
					foreach (string file1 in Directory.GetFiles(dir1)){
						if (Path.GetExtension(file1).ToLower() == ".ttf"){
							string val = Path.GetFileNameWithoutExtension(file1);
							Array.Resize(ref FONT_DIR_LIST, FONT_DIR_LIST.Length + 1);
							FONT_DIR_LIST[FONT_DIR_LIST.Length - 1] = file1;
							Array.Resize(ref FONT_LIST, FONT_LIST.Length + 1);
							FONT_LIST[FONT_LIST.Length - 1] = val;
							
							string val_option = val.Replace("-", "___");
							// A font "A-B" produces <option value=\'A___B\'>A-B</option>, with
							// literal backslashes before each quote.
							FONT_LIST_OPTION_STR += "<option value=\\'"+val_option+"\\'>"+val+"</option>";
						}
					}
				}
				
				
				// The first font found becomes every font field of both parameter classes; the
				// resolver is installed only when at least one font exists.
				if (FONT_LIST.Length > 0){
					PdfParam._default_font = FONT_LIST[0];
					PdfParam._year_char_font = FONT_LIST[0];
					PdfParam._year_nen_font = FONT_LIST[0];
					PdfParam._gengo_char_font = FONT_LIST[0];
					PdfParam._gengo_suji_font = FONT_LIST[0];
					PdfParam._gengo_nen_font = FONT_LIST[0];
					PdfParam._month_char_font = FONT_LIST[0];
					PdfParam._month_tuki_font = FONT_LIST[0];
					PdfParam._month_eng_font = FONT_LIST[0];
					PdfParam._month_wamei_font = FONT_LIST[0];
					PdfParam._week_char_font = FONT_LIST[0];
					PdfParam._day_char_font = FONT_LIST[0];
					for (int i = 0; i < 4; i++){
						PdfParam._event_set_category_font_ary[i] = FONT_LIST[0];
					}
					PdfParam._note1_font = FONT_LIST[0];
					PdfParam._note2_font = FONT_LIST[0];
					PdfParam._rokuyo_char_font = FONT_LIST[0];


					Schl_PdfParam._year_char_font = FONT_LIST[0];
					Schl_PdfParam._year_nen_font = FONT_LIST[0];
					Schl_PdfParam._gengo_char_font = FONT_LIST[0];
					Schl_PdfParam._gengo_suji_font = FONT_LIST[0];
					Schl_PdfParam._gengo_nen_font = FONT_LIST[0];
					Schl_PdfParam._month_char_font = FONT_LIST[0];
					Schl_PdfParam._month_tuki_font = FONT_LIST[0];
					Schl_PdfParam._month_eng_font = FONT_LIST[0];
					Schl_PdfParam._month_wamei_font = FONT_LIST[0];
					Schl_PdfParam._week_char_font = FONT_LIST[0];
					Schl_PdfParam._day_char_font = FONT_LIST[0];
					Schl_PdfParam._scale_font = FONT_LIST[0];
					for (int i = 0; i < 4; i++){
						Schl_PdfParam._event_set_category_font_ary[i] = FONT_LIST[0];
					}
					Schl_PdfParam._note1_font = FONT_LIST[0];
					Schl_PdfParam._note2_font = FONT_LIST[0];
					Schl_PdfParam._rokuyo_char_font = FONT_LIST[0];
					
				
					PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FileFontResolver();
				}else{
					main_error = true;
					f.label3_write("フォントがありません。", true);
					f.label4_write("終了します。");
                    f.Refresh();
					System.Threading.Thread.Sleep(5000);
					try{
						string log_path = log_folder + "karenda.log";
						string error_str = "\r\n" + "フォントがありません。" + "\r\n";
						byte[] bt9 = System.Text.Encoding.Unicode.GetBytes(error_str);
						bt = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, bt9);
						fs = new FileStream(log_path, FileMode.Append, FileAccess.Write);
						fs.Write(bt, 0, bt.Length);
						fs.Dispose();
					}catch(Exception){
						
					}
				}
			}
			
			
			for (int i = 0; i < PdfParam._pict_file_dir_ary.Length; i++){
				// Relative "./" paths become absolute, e.g. C:\app and "./img/a.png" give
				// "C__drv/app/img/a.png". This runs even after main_error, and both arrays are
				// read with the same index.
				if (PdfParam._pict_file_dir_ary[i].Length > 2 && PdfParam._pict_file_dir_ary[i].Substring(0, 2) == "./"){
					string pict_file_dir_ary_tmp = Environment.CurrentDirectory + "/" + PdfParam._pict_file_dir_ary[i].Substring(2);
					pict_file_dir_ary_tmp = pict_file_dir_ary_tmp.Replace(":", "__drv");
					PdfParam._pict_file_dir_ary[i] = pict_file_dir_ary_tmp.Replace("\\", "/");
				}
				if (PdfParam._pict_file_full_path_ary[i].Length > 2 && PdfParam._pict_file_full_path_ary[i].Substring(0, 2) == "./"){
					string pict_file_full_path_tmp = Environment.CurrentDirectory + "/" + PdfParam._pict_file_full_path_ary[i].Substring(2);
					pict_file_full_path_tmp = pict_file_full_path_tmp.Replace(":", "__drv");
					PdfParam._pict_file_full_path_ary[i] = pict_file_full_path_tmp.Replace("\\", "/");
				}
			}
			
			// This check runs after the font checks, so its message replaces any earlier one after
			// a further five-second wait.
			if (Directory.Exists("./img") == false){
				main_error = true;
				f.label3_write("./img フォルダがありません。", true);
				f.label4_write("終了します。");
                f.Refresh();
				System.Threading.Thread.Sleep(5000);
				try{
					string log_path = log_folder + "karenda.log";
					string error_str = "\r\n" + "./img フォルダがありません。" + "\r\n";
					byte[] bt9 = System.Text.Encoding.Unicode.GetBytes(error_str);
					bt = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, bt9);
					fs = new FileStream(log_path, FileMode.Append, FileAccess.Write);
					fs.Write(bt, 0, bt.Length);
					fs.Dispose();
				}catch(Exception){
					
				}
			}
			
			// Called whether or not main_error was set.
			License.SerialNo();
			
			f.Close();

			
			
			if (!main_error){
				form1 = new Form1();
				form1.textBox1_write("[ブラウザを起動] ボタンをクリックして開始してください。" + "\r\n");
				form1.Show();
				form1.Activate();
				
				AsynchronousSocketListener.form1 = form1;
				// The listener thread is a foreground thread, so it is aborted once
				// Application.Run returns; the cleanup thread is a background thread and ends with
				// the process.
				System.Threading.Thread thread1 = new System.Threading.Thread(AsynchronousSocketListener.StartListening);
				thread1.Start();
				new System.Threading.Thread(delPdf){ IsBackground = true }.Start();

				Application.Run(form1);
				thread1.Abort();
				
				if (form1.kbProc != null){
					try{
						// Kill can throw if the process has already exited, and that is ignored.
						form1.kbProc.Kill();
					}catch(Exception){
						
					}
				}
				if (GenerateSendHtml.pdfThread != null && GenerateSendHtml.pdfThread.IsAlive){
				GenerateSendHtml.pdfThread.Abort();
				}
				
			}
        }
		
		
		
		/// <summary>
		/// Every five seconds, sorts the files in ./pdf by name and deletes all but the last one,
		/// e.g. a, b and c leave only c. Any exception, such as a locked file, leaves the loop and
		/// stops cleanup for the rest of the run.
		/// </summary>
		private static void delPdf(){
			try{
				while(true){
					string pdf_folder_path = "./pdf/";
					if (Directory.Exists(pdf_folder_path)){
						string[] pdf_path_ary = Directory.GetFiles(pdf_folder_path);
						if (pdf_path_ary.Length > 0){
							Array.Sort(pdf_path_ary);
							for (int i = 0; i < pdf_path_ary.Length - 1; i++){
								File.Delete(pdf_path_ary[i]);
							}
						}
					}
					System.Threading.Thread.Sleep(5000);
				}
			}catch(Exception){
				
			}
		}
		
    }
}

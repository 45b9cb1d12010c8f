/*
 * Ties the program to the machine it runs on. SerialNo creates or reads SerialNo.ini, which holds
 * 15 random characters followed by the first six characters of each network adapter's physical
 * address. Check later accepts the install only when a current adapter's prefix appears in that
 * serial and License.ini holds the uppercase hex SHA-256 of the serial wrapped in two fixed
 * strings. The two static methods share no fields and meet only through these files in the working
 * directory. Check reports each outcome by appending to ./log/karenda.log, but only if that log
 * file already exists.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.NetworkInformation;

using System.Security.Cryptography;

namespace karenda
{
    /// <summary>
    /// Stateless holder for the two static methods; nothing here is instantiated.
    /// </summary>
    class License
    {
        //----------------------------------------------------------------------------
        // NICアドレスとリリース時のシリアルNoとライセンス番号系が一致するか調べる。
        //----------------------------------------------------------------------------
        public static bool Check() {
            // Result of the whole check; it becomes true only after an adapter matches and stays
            // true only if the key comparison also passes.
            bool flag = false;
            
            // Both paths are relative, so they resolve against the process working directory, not
            // the executable's folder.
            string serial_no_path = "./SerialNo.ini";
            string license_path = "./License.ini";

            // Starts empty so the length comparison further down has a defined value even if
            // reading License.ini fails part way.
            byte[] license_byte_ary = new byte[0];

            // ファイルがあるかないか
            if (File.Exists(serial_no_path) && File.Exists(license_path)) {
                // Any exception inside this block, such as an unreadable file or an adapter query
                // failure, is swallowed and no log line is written for it.
                try{

                    // ライセンス番号を読み込む
                    using (StreamReader sr = new StreamReader(license_path)) {
                        // The whole file text is used, so any trailing newline or spaces in
                        // License.ini become part of the bytes compared against the 64-character
                        // hash string.
                        string strAllVal = sr.ReadToEnd();
                        license_byte_ary = Encoding.ASCII.GetBytes(strAllVal);
                    }

                    // シリアルNo.を読み込む。
                    using (StreamReader sr = new StreamReader(serial_no_path)) {
                		string serial_no = sr.ReadToEnd();

                		// The serial needs the 15-character random part plus at least one
                		// 6-character adapter prefix, so the minimum is 21 characters.
                		if (serial_no.Length >= (15 + 6)) {

                			// Everything after the random part is treated as the adapter section;
                			// with two recorded adapters it is 12 characters long.
                			string serial_no_nic = serial_no.Substring(15);

                            // NICを調べる。
                			NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                			if (adapters.Length > 0) {

                				// Nicアドレス６バイト分チェック
                				for (int i = 0; i < adapters.Length; i++) {
                                    // The physical address string is uppercase hex with no
                                    // separators, so six characters cover its first three bytes.
                                    string mac = adapters[i].GetPhysicalAddress().ToString();
                                    if (mac.Length >= 6) {
                                        string nic_no = adapters[i].GetPhysicalAddress().ToString().Substring(0, 6);
                                        // Substring search anywhere in the adapter section, so a
                                        // prefix is accepted whatever order the adapters were
                                        // recorded in and even if it straddles two recorded
                                        // prefixes.
                                        if (serial_no_nic.IndexOf(nic_no) >= 0) {
                                            // The first matching adapter is enough; the remaining
                                            // adapters are not examined.
                                            flag = true;
                                            break;
                                        }
                                    }
                				}

                                // NICが一致したら
                                if (flag) {

                					// The hash input is the serial text exactly as read from
                					// SerialNo.ini, random part included, between the two fixed
                					// strings, so changing any character of the file changes the
                					// expected key.
                					string nic_key = "<SALT_PREFIX>" + serial_no + "<SALT_SUFFIX>"; //読みにくくするため、適当に入れている。

                					// NICが一致した場合、ライセンスチェックを行う。
                					using (var sha256 = SHA256.Create()) {
                						byte[] enc_buf;
                						byte[] bbuf = Encoding.ASCII.GetBytes(nic_key);
                						enc_buf = sha256.ComputeHash(bbuf);

                						// NICのハッシュリストを文字列化する
                						string license = "";
                						// Each of the 32 hash bytes becomes two uppercase hex
                						// digits, giving a 64-character key; for example a byte of
                						// 10 becomes "0A".
                						for (int i = 0; i < enc_buf.Length; i++) {
                							license = license + enc_buf[i].ToString("X2");
                						}

                						// Converted to ASCII bytes so it can be compared byte for
                						// byte with the bytes read from License.ini.
                						enc_buf = Encoding.ASCII.GetBytes(license);

                						// ライセンスキーと一致したかチェックする
                						if (enc_buf.Length == license_byte_ary.Length) {

                							// The lengths are already equal here, so the
                							// comparison stops at the first differing byte, clears
                							// the flag and logs mismatch (1).
                							for (int i = 0; i < enc_buf.Length; i++) {
                								if (enc_buf[i] != license_byte_ary[i]) {
                									flag = false;

                                            // The same append pattern recurs throughout: nothing
                                            // is written unless the log already exists, the text
                                            // is converted to UTF-8 bytes, and write errors are
                                            // ignored.
                                            string log_file = "./log/karenda.log";
                                            if (File.Exists(log_file)) {
                                                try {
                                                    string strline = "\r\n一致しませんでした。(1)\r\n";
                                                    byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                                                    byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                                                    using (FileStream fstream = new FileStream(log_file, FileMode.Append, FileAccess.Write)) {
                                                        fstream.Write(b_utf8, 0, b_utf8.Length);
                                                    }
                                                } catch (Exception) {
                                                }
                                            }

                                            // One mismatch decides the result, so the remaining
                                            // bytes are not compared.
                                            break;
												}
												}
											}
                						else {
                                            // Reached when License.ini's byte count is not exactly
                                            // 64, for example when it ends with a newline; this is
                                            // logged as mismatch (2).
                                            flag = false;

                                            string log_file = "./log/karenda.log";
                                            // logファイルがあるか
                                            if (File.Exists(log_file)) {
                                                try {
                                                    string strline = "\r\n一致しませんでした。(2)\r\n";
                                                    byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                                                    byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);
                                                    using (FileStream fstream = new FileStream(log_file, FileMode.Append, FileAccess.Write)) {
                                                        fstream.Write(b_utf8, 0, b_utf8.Length);
                                                    }
                                                } catch (Exception) {
                                                }
                                            }
                                        }
                						}
                					}
                                else {

                                    // ログファイルがあるか
                                    string log_file = "./log/karenda.log";
                                    // No current adapter prefix was found in the serial; flag is
                                    // still false here.
                                    if (File.Exists(log_file)) {
                                        try {
                                            string strline = "\r\nNICが一致しませんでした。\r\n";
                                            byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                                            byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                                            using (FileStream fstream = new FileStream(log_file,
                                   FileMode.Append, FileAccess.Write)) {
                                                fstream.Write(b_utf8, 0, b_utf8.Length);
                                            }
                                        } catch (Exception) {
                                        }
                                    }
                            }
                			}
                            else {
                                // The machine reports no network interfaces at all, so there is
                                // nothing to compare against.
                                string log_file = "./log/karenda.log";
                                // ログファイルがあるか
                                if (File.Exists(log_file)) {
                                    try {
                                        string strline = "\r\nNICが1個も見つかりませんでした。\r\n";
                                        byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                                        byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                                        using (FileStream fstream = new FileStream(log_file, FileMode.Append, FileAccess.Write)) {
                                            fstream.Write(b_utf8, 0, b_utf8.Length);
                                        }
                                    } catch (Exception) {
                                    }
                                }
                            }
                		}
                		else {
                            string log_file = "./log/karenda.log";
                            // logファイルがあるか
                            if (File.Exists(log_file)) {
                                try {
                                    // The short serial text itself is included in the log line to
                                    // help diagnose it.
                                    string strline = "\r\nSerialNoが短すぎます。(" + serial_no + ")\r\n";
                                    byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                                    byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                                    using (FileStream fstream = new FileStream(log_file, FileMode.Append, FileAccess.Write)) {
                                        fstream.Write(b_utf8, 0, b_utf8.Length);
                                    }
                                } catch (Exception) {
                                }
                            }
                        }
                	}
                }
                catch (Exception) {
                }
   }
   else{
                string log_file = "./log/karenda.log";
                // logファイルがあるか
                if (File.Exists(log_file)) {
                    try {
                        // Only reached when one or both files are missing; flag stays false.
                        string strline = "\r\n" + serial_no_path + " または、" + license_path + " が見つかりません。\r\n";
                        byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                        byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                        using (FileStream fstream = new FileStream(log_file, FileMode.Append, FileAccess.Write)) {
                            fstream.Write(b_utf8, 0, b_utf8.Length);
                        }
                    } catch (Exception) {
                    }
                }
            }

            // Success is logged only once, after every branch above has finished.
            if (flag) {
                // ログに結果を記録する。
                string log_file = "./log/karenda.log";
                // logファイルがあるか
                if (File.Exists(log_file)) {
                    try {
                        string strline = "\r\nLicense OK!\r\n";
                        byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                        byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                        using (FileStream fstream = new FileStream(log_file, FileMode.Append, FileAccess.Write)) {
                            fstream.Write(b_utf8, 0, b_utf8.Length);
                        }
                    } catch (Exception) {
                    }
                }
            }
			// False for every failure path that is logged, including missing files, a short
			// serial, no matching adapter and a key mismatch.
			return flag;
		}

		//------------------------------------------
		// ライセンス申請用シリアルNoを生成
		//------------------------------------------
		public static String SerialNo() {
			// Stays empty when no adapter exists and the file is absent, so the caller gets "" and
			// nothing is written.
			string serial_no = "";
			// 33 symbols, so r.Next(33), which yields 0 to 32, indexes every one of them.
			char[] str_ary = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 
							   'H', 'J', 'K', 'L', 'M', 'N', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'Y', 'Z' };	// Iを除いている。見えにくくするため

			string serial_no_path = "./SerialNo.ini";

			// シリアルファイルがない場合
			if (!File.Exists(serial_no_path)) {

				// ランダムな文字列を生成
				System.Random r = new System.Random();
				// Exactly 15 random characters, matching the offset that Check skips with
				// Substring(15).
				for (int i = 0; i < 15; i++) {
					serial_no = serial_no + (str_ary[r.Next(33)]).ToString();
				}

				// Adapter order follows whatever GetAllNetworkInterfaces returns; Check does not
				// depend on it because it uses a substring search.
				NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                if (adapters.Length > 0) {

                    // Nicアドレス６バイト分追加する。
                    for (int i = 0; i < adapters.Length; i++) {
                        string mac = adapters[i].GetPhysicalAddress().ToString();
                        // Adapters whose address string has fewer than six characters add nothing;
                        // for example, two ordinary adapters make a 15 + 6 + 6 = 27-character
                        // serial.
                        if (mac.Length >= 6) {
                            serial_no = serial_no + adapters[i].GetPhysicalAddress().ToString().Substring(0, 6);
                        }
					}

					// シリアルファイルの作成
					try {
				        // The serial is written as ASCII with no trailing newline, which keeps
				        // Check's hash input identical to the string returned here.
				        Byte[] b_str = System.Text.Encoding.ASCII.GetBytes(serial_no);
				        FileStream fs = new FileStream(serial_no_path, FileMode.Create, FileAccess.Write);
				        fs.Write(b_str, 0, b_str.Length);
				        // The file is closed explicitly; if Write throws, the exception is
				        // swallowed, but the generated serial is still returned.
				        fs.Close();
				    }
				    catch (Exception){
					}
				}
                else {
                    // With no adapters there is no machine part to bind to, so an empty serial is
                    // returned and no file is created.
                    serial_no = "";
                }
			}
            // シリアルNoを取得
            else {
				// ファイル読み込み
				try {
                    // An existing file is returned as is, including any trailing newline or any
                    // edits, and is not validated or regenerated.
                    using (StreamReader sr = new StreamReader(serial_no_path)) {
                        serial_no = sr.ReadToEnd();
                    }
                }
				catch (Exception) {
                }
            }
            // Either the newly generated serial, the existing file content, or "" when generation
            // was impossible or reading failed.
            return serial_no;
		}
	}
}

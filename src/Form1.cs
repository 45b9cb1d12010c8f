/*
 * A small server window with a button that opens the calendar page in the default browser and
 * starts karenda-browser.sh, and a read-only text box that collects log lines arriving from socket
 * threads.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace karenda
{
    // サーバ画面
    public class Form1 : Form
    {
        /// <summary>
        /// Kept so that a second click does not start the script again while the earlier process is
        /// still running.
        /// </summary>
        public Process kbProc;
        internal TextBox textBox1 = new TextBox();

        public Form1()
        {
            Text = "karenda Server";
            ClientSize = new Size(480, 300);
            Button button1 = new Button();
            button1.Text = "ブラウザを起動";
            button1.SetBounds(10, 10, 160, 30);
            button1.Click += button1_Click;
            textBox1.Multiline = true;
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.SetBounds(10, 50, 460, 240);
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.AddRange(new Control[] { button1, textBox1 });
        }

        //------------------------------------------
        // ログを追記する（別スレッドからはUIスレッドへ渡す）
        //------------------------------------------
        public void textBox1_write(string text)
        {
            try {
                // Socket callbacks call this from pool threads; BeginInvoke queues the append on
                // the UI thread without waiting for it to finish.
                if (textBox1.InvokeRequired) {
                    textBox1.BeginInvoke(new Action<string>(textBox1.AppendText), text);
                } else {
                    textBox1.AppendText(text);
                }
            } catch (Exception) { }
        }

        //------------------------------------------
        // 既定のブラウザとkarenda browser（stubs/の代役）を起動する
        //------------------------------------------
        private void button1_Click(object sender, EventArgs e)
        {
            string url = "http://127.0.0.1:64000/index.html";
            try {
                // UseShellExecute hands the URL to the system's default handler instead of
                // treating it as an executable.
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            } catch (Exception) {
                // Mono（Linux）ではURLを開けないため xdg-open に渡す
                try { Process.Start("xdg-open", url); } catch (Exception) { }
            }
            try {
                if (kbProc == null || kbProc.HasExited) {
                    // The script path is quoted so that a base directory containing spaces stays a
                    // single argument to sh.
                    kbProc = Process.Start(new ProcessStartInfo("sh", "\"" + AppDomain.CurrentDomain.BaseDirectory + "karenda-browser.sh\"") { UseShellExecute = false });
                }
            } catch (Exception) { }
        }
    }
}

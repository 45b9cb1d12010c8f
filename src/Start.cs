/*
 * Shows a small fixed-size startup window, centred on screen with no control box, holding a large
 * title line and two status lines that callers update while start-up proceeds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace karenda
{
    // 起動時の画面
    public class Start : Form
    {
        /// <summary>
        /// Current step; label3_write sets its text and turns it red on error.
        /// </summary>
        internal Label label3 = new Label();
        /// <summary>
        /// Second message line, set by label4_write.
        /// </summary>
        internal Label label4 = new Label();

        public Start()
        {
            Text = "karenda";
            ClientSize = new Size(400, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Label label1 = new Label();
            label1.Text = "karenda 起動中...";
            label1.Font = new Font(Font.FontFamily, 14);
            label1.SetBounds(20, 10, 360, 30);
            label3.SetBounds(20, 50, 360, 20);
            label4.SetBounds(20, 75, 360, 20);
            Controls.AddRange(new Control[] { label1, label3, label4 });
        }

        //------------------------------------------
        // すぐに描画する（メッセージループ前でもラベルまで描画されるように）
        //------------------------------------------
        public override void Refresh()
        {
            base.Refresh();
            // Processing pending messages right after the repaint lets new label text show even
            // while the caller keeps the UI thread busy.
            Application.DoEvents();
        }

        //------------------------------------------
        // 現在の処理を表示する（error = true のときは赤字）
        //------------------------------------------
        public void label3_write(string text, bool error)
        {
            label3.Text = text;
            // Non-error text goes back to the normal control text colour, so a message after an
            // error does not stay red.
            label3.ForeColor = error ? Color.Red : SystemColors.ControlText;
        }

        //------------------------------------------
        // 2行目のメッセージを表示する
        //------------------------------------------
        public void label4_write(string text)
        {
            label4.Text = text;
        }
    }
}

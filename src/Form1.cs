using System.Windows.Forms;

namespace karenda
{
    // サーバ画面
    public class Form1 : Form
    {
        public System.Diagnostics.Process kbProc;

        public void textBox1_write(string text)
        {
        }
    }
}

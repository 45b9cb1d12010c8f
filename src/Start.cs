using System.Windows.Forms;

namespace karenda
{
    // 起動時の画面
    public class Start : Form
    {
        public void label3_write(string text, bool error)
        {
        }

        public void label4_write(string text)
        {
        }
    }
}

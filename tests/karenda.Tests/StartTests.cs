using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace karenda.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashShowsStepsAndServerWindowTakesLogFromOtherThread()
        {
            using (Start f = new Start())
            {
                f.Show();
                f.label3_write("./font フォルダがありません。", true);
                f.label4_write("終了します。");
                f.Refresh();
                Assert.Equal("./font フォルダがありません。", f.label3.Text);
                Assert.Equal(Color.Red, f.label3.ForeColor);
                Assert.Equal("終了します。", f.label4.Text);
                f.label3_write("DB作成", false);
                Assert.NotEqual(Color.Red, f.label3.ForeColor);
            }
            using (Form1 form1 = new Form1())
            {
                form1.textBox1_write("first\r\n");
                form1.Show();
                int ui = Thread.CurrentThread.ManagedThreadId, wrote = 0;
                form1.textBox1.TextChanged += (s, e) => wrote = Thread.CurrentThread.ManagedThreadId;
                Thread t = new Thread(() => form1.textBox1_write("from server"));
                t.Start();
                t.Join();
                for (int i = 0; i < 100 && !form1.textBox1.Text.Contains("from server"); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal("first\r\nfrom server", form1.textBox1.Text);
                Assert.Equal(ui, wrote); // UIスレッドで書かれた
            }
        }
    }
}

using System.Text;
using Xunit;

namespace karenda.Tests
{
    public class HelpTests
    {
        [Fact]
        public void HelpPageCountsItsUtf8Bytes()
        {
            string reply = GenerateSendHtml.GenHtml("help", "html", "", "", "", new StateObject());
            int split = reply.IndexOf("\r\n\r\n");
            string head = reply.Substring(0, split), body = reply.Substring(split + 4);
            Assert.StartsWith("HTTP/1.1 200 OK", head);
            Assert.Contains("Content-Length: " + Encoding.UTF8.GetByteCount(body), head);
            Assert.Contains("karenda", body);
        }
    }
}

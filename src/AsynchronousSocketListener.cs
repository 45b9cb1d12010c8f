using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace karenda
{
    // 127.0.0.1:64000 のソケットサーバ
    class AsynchronousSocketListener
    {
        /// <summary>
        /// Set by the owning form so request lines can be shown on screen; while it is null,
        /// WriteLog writes only the file log.
        /// </summary>
        public static Form1 form1;

        // 接続を受け付けたら次の BeginAccept へ進める合図
        public static ManualResetEvent allDone = new ManualResetEvent(false);

        // 1文字1バイトで受信内容を文字列にする（KarendaPictUp が位置でバイトを取り出すため）
        private static Encoding _latin1 = Encoding.GetEncoding(28591);
        /// <summary>
        /// Serialises appends to http.log, because callbacks for several connections can run at the
        /// same time on pool threads.
        /// </summary>
        private static object _log_lock = new object();

        //-----------------------------------------------------------------------------
        // 待ち受け（スレッドが Abort されるまで続ける）
        //-----------------------------------------------------------------------------
        public static void StartListening()
        {
            // The socket is created outside the try so that the finally can close it however the
            // loop ends.
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // Binding to the loopback address makes the listener reachable from this machine
                // only.
                listener.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.1"), 64000));
                listener.Listen(100);
                while (true)
                {
                    // Reset must come before BeginAccept; if it came after, a Set from a fast
                    // callback could be cleared, and WaitOne would then wait with no accept
                    // pending.
                    allDone.Reset();
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
                    // Blocks until AcceptCallback runs, so only one accept is outstanding at a
                    // time; a thread abort surfaces here as an exception, which the empty catch
                    // absorbs before the finally closes the listener.
                    allDone.WaitOne();
                }
            }
            catch (Exception) { }
            finally
            {
                listener.Close();
            }
        }

        //-----------------------------------------------------------------------------
        // 接続受付
        //-----------------------------------------------------------------------------
        public static void AcceptCallback(IAsyncResult ar)
        {
            // Signals first, so the listening loop can post the next accept even if EndAccept
            // below throws.
            allDone.Set();
            try
            {
                StateObject state = new StateObject();
                state.workSocket = ((Socket)ar.AsyncState).EndAccept(ar);
                // Reads up to BufferSize bytes into the per-connection buffer; ReadCallback copies
                // the data out before the next read reuses that buffer.
                state.workSocket.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReadCallback), state);
            }
            catch (Exception) { }
        }

        //-----------------------------------------------------------------------------
        // 受信：ヘッダと Content-Length 分の本文がそろうまで rcvBuff に足していく
        //-----------------------------------------------------------------------------
        public static void ReadCallback(IAsyncResult ar)
        {
            StateObject state = (StateObject)ar.AsyncState;
            Socket handler = state.workSocket;
            try
            {
                int bytesRead = handler.EndReceive(ar);
                // Zero bytes means the peer closed, so the connection is dropped without a reply.
                if (bytesRead <= 0)
                {
                    handler.Close();
                    return;
                }
                int old = state.rcvBuff.Length;
                // rcvBuff grows by exactly the bytes read: 1000 bytes stored plus 512 read gives
                // 1512.
                Array.Resize(ref state.rcvBuff, old + bytesRead);
                Array.Copy(state.buffer, 0, state.rcvBuff, old, bytesRead);

                if (state.bodyStart < 0)
                {
                    // The whole buffer is decoded again on every read until the blank line
                    // appears; because _latin1 maps one byte to one char, the string index of the
                    // blank line is also its byte offset in rcvBuff.
                    string head = _latin1.GetString(state.rcvBuff);
                    int end = head.IndexOf("\r\n\r\n");
                    if (end >= 0)
                    {
                        // bodyStart is the offset just past the blank line; once it is set, later
                        // reads on this connection skip the header scan.
                        state.bodyStart = end + 4;
                        // Multiline lets ^ match at the start of each header line, and IgnoreCase
                        // accepts any capitalisation of the header name.
                        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(head.Substring(0, end),
                            @"^Content-Length:\s*(\d+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Multiline);
                        if (m.Success)
                            state.contentLength = int.Parse(m.Groups[1].Value);
                    }
                }
                // The request is complete once the buffer reaches bodyStart + contentLength. With
                // a header ending at offset 100 and Content-Length 20, bodyStart is 104 and 124
                // bytes are needed; otherwise another read is posted.
                if (state.bodyStart >= 0 && state.rcvBuff.Length >= state.bodyStart + state.contentLength)
                    Send(state, _latin1.GetString(state.rcvBuff));
                else
                    handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReadCallback), state);
            }
            catch (Exception)
            {
                // Any failure while reading or building the reply closes the connection without a
                // response.
                handler.Close();
            }
        }

        //-----------------------------------------------------------------------------
        // リクエスト行で振り分けて返信する
        //-----------------------------------------------------------------------------
        private static void Send(StateObject state, string receiveContent)
        {
            // The request line is the text before the first CRLF, which must exist because the end
            // of the header was already found.
            string line = receiveContent.Substring(0, receiveContent.IndexOf("\r\n"));
            WriteLog(line);

            string[] parts = line.Split(' ');
            // The second space-separated token is the target: "GET /a.html?x=1 HTTP/1.1" gives
            // "/a.html?x=1". With no second token, the index page is served.
            string url = parts.Length > 1 ? parts[1] : "/";
            string flag = "";
            string arg = "";
            // A query sets flag to "?" and arg to the text after it, and is cut from url, so
            // "/a.html?x=1" routes as "/a.html" with arg "x=1".
            int q = url.IndexOf('?');
            if (q >= 0)
            {
                flag = "?";
                arg = url.Substring(q + 1);
                url = url.Substring(0, q);
            }

            string send_content;
            byte[] body = new byte[0];
            if (url == "/" || url == "/index.html")
            {
                send_content = GenerateSendHtml.GenIndex();
            }
            else
            {
                // The leading slash is dropped and the last dot splits name from extension, so
                // "/img/b.png" gives "img/b" and "png"; a name without a dot gets an empty
                // extension and goes to GenBinary.
                string pathFn = url.Substring(1);
                string ext = "";
                int dot = pathFn.LastIndexOf('.');
                if (dot >= 0)
                {
                    ext = pathFn.Substring(dot + 1);
                    pathFn = pathFn.Substring(0, dot);
                }
                // Only an "html" extension, in any case, builds a text page; GenHtml also receives
                // the full request text and the connection state.
                if (ext.ToLower() == "html")
                {
                    send_content = GenerateSendHtml.GenHtml(pathFn, ext, flag, arg, receiveContent, state);
                    // import / export / import_fsearch はヘッダなしの文字列を返すのでヘッダを付ける
                    if (!send_content.StartsWith("HTTP/"))
                        send_content = "HTTP/1.1 200 OK\r\n" +
                                       "Content-Length: " + Encoding.UTF8.GetByteCount(send_content).ToString() + "\r\n" +
                                       "Content-Type: text/html\r\n" +
                                       "\r\n" +
                                       send_content;
                }
                else
                {
                    // GenBinary returns only the header text and leaves the file bytes in
                    // state.sndBuff, which are appended after the header without re-encoding.
                    send_content = GenerateSendHtml.GenBinary(pathFn, ext, state);
                    body = state.sndBuff;
                }
            }

            // The header text is encoded as UTF-8, which is why the Content-Length added for
            // headerless HTML counts UTF-8 bytes rather than characters.
            byte[] head = Encoding.UTF8.GetBytes(send_content);
            // For HTML responses body stays empty, so byteData holds only the encoded text.
            byte[] byteData = new byte[head.Length + body.Length];
            head.CopyTo(byteData, 0);
            body.CopyTo(byteData, head.Length);
            // The socket is passed as the callback state so that SendCallback can close it.
            state.workSocket.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), state.workSocket);
        }

        //-----------------------------------------------------------------------------
        // 送信完了で切断
        //-----------------------------------------------------------------------------
        private static void SendCallback(IAsyncResult ar)
        {
            Socket handler = (Socket)ar.AsyncState;
            try
            {
                handler.EndSend(ar);
                // Shutdown sits inside the try, so a failure there still reaches the Close below,
                // which runs on every path.
                handler.Shutdown(SocketShutdown.Both);
            }
            catch (Exception) { }
            handler.Close();
        }

        //-----------------------------------------------------------------------------
        // リクエスト行を画面と ./log/http.log へ
        //-----------------------------------------------------------------------------
        private static void WriteLog(string line)
        {
            try
            {
                // Screen output is best-effort; a failure there does not stop the file log below.
                if (form1 != null)
                    form1.textBox1_write(line + "\r\n");
            }
            catch (Exception) { }
            lock (_log_lock)
            {
                try
                {
                    byte[] b_utf8 = Encoding.UTF8.GetBytes(line + "\r\n");
                    // FileMode.Append creates the file if needed but not the ./log folder; if the
                    // folder is missing, the exception is swallowed and the line appears only on
                    // screen.
                    using (FileStream fstream = new FileStream("./log/http.log", FileMode.Append, FileAccess.Write))
                    {
                        fstream.Write(b_utf8, 0, b_utf8.Length);
                    }
                }
                catch (Exception) { }
            }
        }
    }
}

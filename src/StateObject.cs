/*
 * Holds what one client connection needs: a 64 KiB chunk buffer for each read, the request bytes
 * gathered so far, the reply body, and where the body starts with its declared length.
 */
using System.Net.Sockets;

namespace karenda
{
    // 1接続分の受信・送信バッファ
    public class StateObject
    {
        // クライアントのソケット
        public Socket workSocket = null;
        // 1回の受信サイズ
        public const int BufferSize = 65536;
        // 1回分の受信バッファ
        public byte[] buffer = new byte[BufferSize];
        // 受信したリクエスト全体（ヘッダ＋本文）
        public byte[] rcvBuff = new byte[0];
        // 送信する本文（GenBinary が入れる）
        public byte[] sndBuff = new byte[0];
        // 本文の開始位置（ヘッダを受け終えるまで -1）と Content-Length
        public int bodyStart = -1;
        public int contentLength = 0;
    }
}

namespace karenda
{
    // 1接続分の受信・送信バッファ
    public class StateObject
    {
        public byte[] rcvBuff = new byte[0];
        public byte[] sndBuff = new byte[0];
    }
}

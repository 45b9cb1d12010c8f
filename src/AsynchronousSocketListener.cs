namespace karenda
{
    // 127.0.0.1:64000 のソケットサーバ
    class AsynchronousSocketListener
    {
        public static Form1 form1;

        public static void StartListening()
        {
        }
    }
}

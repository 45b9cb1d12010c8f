namespace karenda
{
    // 記念日・イベント等の画面のスクリプト
    class HtmlText7
    {
        public static string IndexStr()
        {
            return "";
        }
    }
}

namespace karenda
{
    // スケジュール帳リフィルのPDF作成
    static class Schl_GeneratePdf
    {
        public static void PdfGen()
        {
        }
    }
}

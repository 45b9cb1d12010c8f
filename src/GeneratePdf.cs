namespace karenda
{
    // カレンダーのPDF作成
    static class GeneratePdf
    {
        public static void PdfGen()
        {
        }
    }
}

using System;
using System.IO;

namespace karenda
{
    // カレンダーのPDF作成
    static class GeneratePdf
    {
        public static void PdfGen()
        {
        }

        //-----------------------------------------------------------------------------
        // 六曜の番号（0 大安 1 赤口 2 先勝 3 友引 4 先負 5 仏滅）：(旧暦の月 + 日) % 6
        // 旧暦は ./db/kyureki_<年>.txt から、その年のイベントDB（カテゴリ1）に入れて読む。
        // 旧暦がないときは -1
        //-----------------------------------------------------------------------------
        public static int RokuyoIndex(int year, int month, int day)
        {
            try
            {
                if (!File.Exists("./db/Evt" + year + "_C1_V40.db"))
                {
                    for (int m = 1; m <= 12; m++) { EventProc.Create(year, m, 1); }
                }
                EventProc.DBSetKyureki(year);
                string[] md = EventProc.DBReadKyureki(year, month, day).Split('.');
                return (int.Parse(md[0]) + int.Parse(md[1])) % 6;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}

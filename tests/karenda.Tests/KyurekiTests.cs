/*
 * Checks the lunar-calendar data for 2026–2030: every day of each year must read as "month.day",
 * and known New Year and 31 December dates must match.
 */
using System;
using Xunit;

namespace karenda.Tests
{
    public class KyurekiTests : IClassFixture<TestDir>
    {
        // 旧暦データ（./db/kyureki_<年>.txt）は年の全日をちょうど埋め、旧正月・閏月が合う
        [Fact]
        public void KyurekiFilesCoverEachYearWithKnownDates()
        {
            // Dates are packed as month*100+day. For example, 217 splits by /100 and %100 into 17
            // February.
            int[] new_year = { 217, 207, 127, 213, 203 };   // 旧正月（月*100+日）2026〜2030
            string[] dec31 = { "11.23", "12.4", "11.16", "11.27", "12.7" };
            for (int y = 2026; y <= 2030; y++)
            {
                for (int m = 1; m <= 12; m++) EventProc.Create(y, m, 1);
                EventProc.DBSetKyureki(y);
                for (DateTime d = new DateTime(y, 1, 1); d.Year == y; d = d.AddDays(1))
                    Assert.Matches(@"^\d{1,2}\.\d{1,2}$", EventProc.DBReadKyureki(y, d.Month, d.Day));
                Assert.Equal("1.1", EventProc.DBReadKyureki(y, new_year[y - 2026] / 100, new_year[y - 2026] % 100));
                Assert.Equal(dec31[y - 2026], EventProc.DBReadKyureki(y, 12, 31));
            }
            Assert.Equal("5.30", EventProc.DBReadKyureki(2028, 6, 22));
        }
    }
}

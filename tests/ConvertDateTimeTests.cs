/*
 * Checks that ActivsecureMapping.convertDateTime turns each listed date layout into day/month/year
 * with a four-digit year, and that it refuses text it cannot read.
 */
using RenriDor;
using Xunit;

namespace RenriDor.Tests
{
    public class ConvertDateTimeTests
    {
        [Fact]
        public void EachListedLayoutBecomesDayMonthYearAndOtherTextIsRefused()
        {
            ActivsecureMapping mapping = new ActivsecureMapping();
            // Each row pairs an input with its expected output; for example "05-MAR-24" must come
            // back as "05/03/2024".
            string[,] cases = {
                { "5/03/2024", "05/03/2024" },
                { "05/03/2024", "05/03/2024" },
                { "05-Mar-2024", "05/03/2024" },
                { "05-MAR-24", "05/03/2024" },
                { "14:30 HRS 05-Mar-2024", "05/03/2024" },
                { "05032024", "05/03/2024" },
                { "05/03/2024 14:30", "05/03/2024" },
                { "Midnight of 05/03/2024", "05/03/2024" },
                { "From 00:00 hours, on 05/03/2024", "05/03/2024" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                // The result is seeded with "stale" so the test shows the method overwrites the
                // ref value.
                string result = "stale";
                Assert.True(mapping.convertDateTime(cases[i, 0], ref result), cases[i, 0]);
                Assert.Equal(cases[i, 1], result);
            }

            string refused = "stale";
            Assert.False(mapping.convertDateTime("March the fifth", ref refused));
            // A refusal also overwrites the ref value, here with an empty string.
            Assert.Equal("", refused);
        }
    }
}

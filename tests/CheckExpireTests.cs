/*
 * Builds the expiry notice from a start and end date, shows it, and checks that its second
 * subtitle label shows both dates as one period.
 */
using TorlaRel;
using Xunit;

namespace Tests
{
    public class CheckExpireTests
    {
        public CheckExpireTests()
        {
            TestEnv.Ensure();
        }

        [Fact]
        public void NoticeShowsThePeriodItWasGiven()
        {
            using (var form = new CheckExpire("2024-05-01", "2024-06-30"))
            {
                form.Show();
                Assert.Equal("사용기간 : 2024-05-01 ~ 2024-06-30", form.Controls["lblSubTittle2"].Text);
            }
        }
    }
}

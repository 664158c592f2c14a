/*
 * Checks that WebManager calls which the program blocks on finish under a WinForms synchronization
 * context. It covers a GET with Korean query keys returning raw JSON, a typed POST with a JSON
 * body, and a typed GET to an unknown path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.RalriTec;
using Newtonsoft.Json.Linq;
using TorlaRel;
using Xunit;

#pragma warning disable xUnit1031 // blocking on .Result is what the program does

namespace Tests
{
    public class WebManagerTests
    {
        public WebManagerTests()
        {
            TestEnv.Ensure();
        }

        [Fact]
        public void KoreanQueryJsonBodyTypedAndRawRepliesDoNotBlockTheUIThread()
        {
            // The program blocks on .Result on its UI thread: an await that came back to this context would hang here.
            var context = SynchronizationContext.Current;
            // With this context installed, any continuation that captures it would wait for this
            // blocked thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (WebManager kb = WebManager.Init("https://api.kbland.kr"))
                {
                    string raw = kb.GetSendAsync("/land-property/property/bascInfo", new Dictionary<string, string> { { "매물일련번호", "31000103" }, { "매물노출요청", "Y" } });
                    Assert.Equal("역삼래미안", (string)JObject.Parse(raw)["dataBody"]["data"]["bascInfo"]["매물명"]);

                    // The body is set first and is then sent by the next post.
                    kb.BodyData(new Dictionary<string, object> { { "매물일련번호", 31000103 }, { "법정동코드", "1168010100" }, { "정렬타입", "date" } });
                    var posted = kb.PostSendAsync<ComplexDataSaleList>("/land-property/propList/stutCdFilter/sub");
                    // A bounded wait turns a deadlock into a failed assertion rather than a hung
                    // run.
                    Assert.True(posted.Wait(10000));
                    Assert.Contains(31000103, posted.Result.dataBody.data.propertyList.Select(p => p.매물일련번호));

                    // An unknown path yields null instead of throwing.
                    Assert.Null(kb.GetSendAsync<ComplexDataSaleList>("/no/such/path").Result);
                }
            }
            finally
            {
                // Restored so that later tests on this thread keep their original context.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}

/*
 * Calls ReportApi's two callbacks directly, with no server, and checks what they leave in the
 * static MyClient state: the report list, the login status and text, and the two events.
 */
using Xunit;

namespace QuickOpen.Tests
{
    public class ReportApiTests
    {
        /// <summary>
        /// Fills only the fields ReportOrder is tested on.
        /// </summary>
        private static QuickOrder.ReportStruct Report(int no, string fund, double holdPrice)
        {
            return new QuickOrder.ReportStruct { iOrderNo = no, strFundAcc = fund, dHoldPrice = holdPrice };
        }

        [Fact]
        public void ReportOrderQueuesReplacesAndIgnores()
        {
            ReportApi api = new ReportApi();
            MyClient.strFundAcc = "10001";
            // rslist is shared with other threads, so it is cleared under its lock.
            lock (MyClient.rslist)
                MyClient.rslist.Clear();
            // The reset means WaitOne(0) later passes only if ReportOrder signalled.
            MyClient.RealBackSet.Reset();

            api.ReportOrder(Report(5, "10001", 1.0), null);
            Assert.Single(MyClient.rslist);
            // Order number 5 again replaces the first entry, so the list still has one entry.
            api.ReportOrder(Report(5, "10001", 2.0), null);
            Assert.Single(MyClient.rslist);
            Assert.Equal(2.0, MyClient.rslist[0].dHoldPrice);
            Assert.True(MyClient.RealBackSet.WaitOne(0));

            // A negative order number and a fund account other than MyClient.strFundAcc are both
            // dropped.
            api.ReportOrder(Report(-1, "10001", 3.0), null);
            api.ReportOrder(Report(6, "other", 3.0), null);
            Assert.Single(MyClient.rslist);
        }

        [Fact]
        public void LoginCallBackSetsTheStatusAndSignals()
        {
            ReportApi api = new ReportApi();
            MyClient.LoginSet.Reset();
            // WaitOne(0) checks the event without blocking. A failed login still signals, sets the
            // status to -1 and keeps the message.
            api.LoginCallBack(false, "密码错误", null);
            Assert.True(MyClient.LoginSet.WaitOne(0));
            Assert.Equal(-1, MyClient.iLoginStatus);
            Assert.Equal("密码错误", MyClient.strLoginErrInfo);
            api.LoginCallBack(true, "", null);
            Assert.Equal(1, MyClient.iLoginStatus);
            Assert.True(MyClient.LoginSet.WaitOne(0));
        }
    }
}

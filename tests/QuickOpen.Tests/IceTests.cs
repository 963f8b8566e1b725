/*
 * Hosts two test servants on a loopback Ice object adapter and calls them through proxies of a
 * separate client communicator, so each call is marshalled over TCP and back. The constructor
 * builds the server, adapter and client, and Dispose tears them down. xUnit creates a fresh
 * instance for each test, so every test gets its own communicators and adapter port. The checks
 * confirm that struct sequences, string lists, return values and out parameters come back intact,
 * both for a synchronous call and for a begin/end pair.
 */
using System.Collections.Generic;
using Xunit;

namespace QuickOpen.Tests
{
    // Servants standing for the remote server: each answers from what it is given.
    class TestPublisher : QuickOrder.PublisherDisp_
    {
        /// <summary>
        /// Derives each report from the requested number, so the caller can check order and
        /// content. Number n comes back with code "IF"+n and hold price n × 1.5; for example, 9
        /// gives "IF9" and 13.5. The return value is the count of numbers.
        /// </summary>
        public override int QueryOrder(int[] Nums, out QuickOrder.ReportStruct[] rl, out string strErrInfo, Ice.Current current__)
        {
            rl = new QuickOrder.ReportStruct[Nums.Length];
            for (int i = 0; i < Nums.Length; i++)
            {
                rl[i] = new QuickOrder.ReportStruct { iOrderNo = Nums[i], strCode = "IF" + Nums[i], dHoldPrice = Nums[i] * 1.5 };
            }
            strErrInfo = "";
            return Nums.Length;
        }

        public override int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int StopOrder(int iOrderNo, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int MultiStopOrder(int[] OrderNos, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int QueryReal(string strFundAcc, string strPassword, out QuickOrder.REALINFO[] RealInfoSeq, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int SetTimeInfo(string strTime, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int QueryOrderNo(string strFundAcc, out int iOrderType, out QuickOrder.OrderInfo[] OrderList, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int RollBackOrder(string strFundAcc, string strCode, int iPty, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int HeartBeat(string strFundAcc, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int Logout(string strFundAcc, Ice.Current current__) { throw new System.NotImplementedException(); }
    }

    class TestSearch : QuickOrder.SearchDisp_
    {
        /// <summary>
        /// Adds the identity name that the call was dispatched to after a fixed code. A test can
        /// then see that the proxy's identity reached the servant through Ice.Current.
        /// </summary>
        public override int GetFutuCodeList(out List<string> FutuCode, Ice.Current current__)
        {
            FutuCode = new List<string> { "IF1406", current__.id.name };
            return FutuCode.Count;
        }

        public override int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int OnTimer(int iTime, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
        public override int HeartBeat(out string strErrInfo, Ice.Current current__) { throw new System.NotImplementedException(); }
    }

    public class IceTests : System.IDisposable
    {
        /// <summary>
        /// Owns the adapter that the servants live on.
        /// </summary>
        private readonly Ice.Communicator server;
        /// <summary>
        /// A separate communicator, so calls are not collocated with the server and go through real
        /// marshalling.
        /// </summary>
        private readonly Ice.Communicator client;
        private readonly Ice.ObjectAdapter adapter;

        public IceTests()
        {
            Ice.InitializationData id = new Ice.InitializationData();
            id.properties = Ice.Util.createProperties();
            // With no -p option, Ice binds the endpoint to a free port chosen by the system. That
            // is why proxies are built from the adapter rather than from a fixed string.
            id.properties.setProperty("Test.Endpoints", "tcp -h 127.0.0.1");
            server = Ice.Util.initialize(id);
            // The adapter name "Test" is what makes it read the Test.Endpoints property set above.
            adapter = server.createObjectAdapter("Test");
            adapter.add(new TestPublisher(), new Ice.Identity("quickorder", ""));
            adapter.add(new TestSearch(), new Ice.Identity("search", ""));
            // Until it is activated, the adapter holds incoming requests, so this must come before
            // any test call.
            adapter.activate();
            client = Ice.Util.initialize(new Ice.InitializationData());
        }

        /// <summary>
        /// Destroying both communicators after each test closes the client's connections and
        /// releases the adapter's port.
        /// </summary>
        public void Dispose()
        {
            client.destroy();
            server.destroy();
        }

        private Ice.ObjectPrx Proxy(string name)
        {
            // A proxy created by the adapter carries the actual endpoint with its assigned port.
            // Printing it and parsing it back makes it a proxy of the client communicator.
            return client.stringToProxy(adapter.createProxy(new Ice.Identity(name, "")).ToString());
        }

        [Fact]
        public void PublisherQueryOrderCarriesStructSequences()
        {
            // checkedCast makes a remote ice_isA call and gives null if the servant is not a
            // Publisher.
            QuickOrder.PublisherPrx order = QuickOrder.PublisherPrxHelper.checkedCast(Proxy("quickorder"));
            string err;
            QuickOrder.ReportStruct[] rl;
            Assert.Equal(2, order.QueryOrder(new[] { 7, 9 }, out rl, out err));
            Assert.Equal(new[] { 7, 9 }, new[] { rl[0].iOrderNo, rl[1].iOrderNo });
            Assert.Equal("IF9", rl[1].strCode);
            // 9 × 1.5 gives 13.5.
            Assert.Equal(13.5, rl[1].dHoldPrice);

            // The asynchronous form reaches the same servant.
            Ice.AsyncResult r = order.begin_QueryOrder(new[] { 4 });
            Assert.Equal(1, order.end_QueryOrder(out rl, out err, r));
            // 4 × 1.5 gives 6.0.
            Assert.Equal(6.0, rl[0].dHoldPrice);
        }

        [Fact]
        public void SearchReturnsAStringList()
        {
            List<string> codes;
            // uncheckedCast makes no remote call. The count 2 is the fixed code plus the identity
            // name.
            Assert.Equal(2, QuickOrder.SearchPrxHelper.uncheckedCast(Proxy("search")).GetFutuCodeList(out codes));
            // The second element is the identity name "search", taken by the servant from
            // current__.id.name.
            Assert.Equal(new List<string> { "IF1406", "search" }, codes);
        }
    }
}

/*
 * Runs ClientAPI and SqlClient against a server started in the test process by
 * Server.Program.Start. The tests cover login, opening and closing orders, margin and balance,
 * reports pushed over the topic, reconnects, and stored procedures. ServerFixture is built once
 * for the class before any test, and writes config.client and config.sub into the working
 * directory. Tests run one at a time because they share static MyClient fields, SqlClient.client
 * and those files.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuickOpen.Tests
{
    // The stand-in server started on free loopback ports, with the client's config files pointing
    // at it; the program's own ClientAPI and SqlClient talk to it.
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// port is the endpoint both config files name; frontPort is passed only to
        /// Server.Program.Start.
        /// </summary>
        public readonly int port, frontPort;
        public readonly Ice.Communicator server;

        /// <summary>
        /// Binds port 0 so the system picks a free port, then releases it and returns the number.
        /// </summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The server must be up and the config files written before any test builds a ClientAPI;
        /// data.xml is read from the test assembly's directory.
        /// </summary>
        public ServerFixture()
        {
            port = FreePort();
            frontPort = FreePort();
            server = Server.Program.Start(port, frontPort, Path.Combine(AppContext.BaseDirectory, "data.xml"));
            File.WriteAllText("config.client", "# test\nIce.Default.Router=DemoGlacier2/router:tcp -h 127.0.0.1 -p " + port + "\n");
            // The subscriber endpoint gives no port, so one is chosen when it is bound.
            File.WriteAllText("config.sub", "TopicManager.Proxy=DemoIceStorm/TopicManager:tcp -h 127.0.0.1 -p " + port + "\nInfoReport.Subscriber.Endpoints=tcp -h 127.0.0.1\n");
        }

        public void Dispose()
        {
            // Runs once, after every test in the class, and destroys the server's communicator.
            server.destroy();
        }
    }

    public class ServerTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture fixture;

        /// <summary>
        /// xUnit builds a new instance for each test, so the static account and password are set
        /// again before every test.
        /// </summary>
        public ServerTests(ServerFixture fixture)
        {
            this.fixture = fixture;
            MyClient.strFundAcc = "10001";
            MyClient.strPassword = "888888";
        }

        /// <summary>
        /// Each test gets its own client; start must return 0.
        /// </summary>
        private static ClientAPI Connected()
        {
            ClientAPI client = new ClientAPI();
            string err;
            Assert.Equal(0, client.start(out err));
            return client;
        }

        [Fact]
        public void LoginChecksThePassword()
        {
            ClientAPI client = Connected();
            string czce, dce, shfe, cffex, code, err;
            Assert.Equal(0, client.Login("10001", "888888", out czce, out dce, out shfe, out cffex, out code, out err));
            // Codes come back in the order czce, dce, shfe, cffex, each a letter followed by the
            // fund account.
            Assert.Equal(new[] { "Z10001", "D10001", "S10001", "C10001" }, new[] { czce, dce, shfe, cffex });
            Assert.Equal(-1, client.Login("10001", "wrong", out czce, out dce, out shfe, out cffex, out code, out err));
            Assert.Equal("密码错误", err);
        }

        [Fact]
        public void ReportsReachReportApiThroughTheTopic()
        {
            ClientAPI client = Connected();
            string err, czce, dce, shfe, cffex, code;
            Assert.Equal(0, client.ReportStart(out err));
            // A reconnect of the order link leaves the report subscription alone.
            Assert.Equal(0, client.ReConnect());
            // Status is set to 0 so the -1 and 1 checked below can only come from the login
            // callback over the topic.
            MyClient.iLoginStatus = 0;
            lock (MyClient.rslist)
                MyClient.rslist.Clear();

            client.Login("10001", "bad", out czce, out dce, out shfe, out cffex, out code, out err);
            Assert.True(MyClient.LoginSet.WaitOne(5000));
            Assert.Equal(-1, MyClient.iLoginStatus);
            Assert.Equal("密码错误", MyClient.strLoginErrInfo);
            client.Login("10001", "888888", out czce, out dce, out shfe, out cffex, out code, out err);
            Assert.True(MyClient.LoginSet.WaitOne(5000));
            Assert.Equal(1, MyClient.iLoginStatus);

            int no;
            Assert.Equal(0, client.InsertOrder("IF1406", "10001", "F4", "C10001", "888888", 1, 2, -4, 6, 1, 3, out no, out err));
            QuickOrder.ReportStruct rs = null;
            // Polls up to 50 times, 100 ms apart, about 5 s in all, taking the lock because the
            // report callback adds to rslist on another thread.
            for (int i = 0; i < 50 && rs == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                lock (MyClient.rslist)
                    rs = MyClient.rslist.FirstOrDefault(r => r.iOrderNo == no);
            }
            Assert.NotNull(rs);
            Assert.Equal(2149.8, rs.dHoldPrice);
            Assert.Equal(1, rs.iHoldPty);
        }

        [Fact]
        public void OrdersOpenAndDropAtTheOppositePrice()
        {
            ClientAPI client = Connected();
            string err;
            int a, b, c;
            Assert.Equal(0, client.InsertOrder("cu1407", "10001", "F3", "S10001", "888888", 2, 1, -100, 100, 1, 3, out a, out err));
            Assert.Equal(0, client.InsertOrder("cu1407", "10001", "F3", "S10001", "888888", 1, 2, -100, 100, 1, 3, out b, out err));
            Assert.Equal(0, client.InsertOrder("cu1407", "10001", "F3", "S10001", "888888", 1, 1, -100, 100, 1, 3, out c, out err));

            QuickOrder.OrderInfo[] open;
            int type;
            // GetOrderNo lists the account's open orders.
            Assert.Equal(0, client.GetOrderNo("10001", out type, out open));
            Assert.Contains(open, o => o.iOrderNo == a && o.iAmount == 2 && o.strCode == "cu1407");

            Assert.Equal(0, client.StopOrder(a, out err));
            // Stopping an order a second time is refused with the closed-order text.
            Assert.Equal(-1, client.StopOrder(a, out err));
            Assert.Equal("该委托已平仓", err);
            // The call still returns 0 when one number is unknown, and err carries the
            // unknown-order text.
            Assert.Equal(0, client.MultiStopOrder(new[] { b, c, 99999 }, out err));
            Assert.Equal("委托号不存在", err);
            // Returns -1 once b and c are both already closed.
            Assert.Equal(-1, client.MultiStopOrder(new[] { b, c }, out err));
            Assert.Equal(0, client.GetOrderNo("10001", out type, out open));
            Assert.DoesNotContain(open, o => o.iOrderNo == a || o.iOrderNo == b || o.iOrderNo == c);

            // Unknown contract and a reverse with nothing to reverse are refused.
            Assert.Equal(-1, client.InsertOrder("xx", "10001", "F3", "S10001", "888888", 1, 1, 0, 0, 1, 3, out a, out err));
            Assert.Equal("合约不存在", err);
            Assert.Equal(-1, client.InsertOrder("cu1407", "10001", "F3", "S10001", "888888", -1, 2, 0, 0, 99, 3, out a, out err));
        }

        [Fact]
        public void BalanceFollowsMarginAndRealisedProfit()
        {
            ClientAPI client = Connected();
            string err, time;
            double enable, current, before;
            int timeType, no;
            Assert.Equal(0, client.QueryBalance("10001", "888888", out before, out current, out err, out timeType, out time));

            int lot;
            double ratio, x1, x2, x3, x4, x5;
            // For IF1406 the server reports 300 per lot and a margin ratio of 0.12; an unknown
            // contract gives -1.
            Assert.Equal(0, client.QueryBail("10001", "888888", "IF1406", out lot, out ratio, out x1, out x2, out x3, out x4, out x5, out err));
            Assert.Equal(300, lot);
            Assert.Equal(0.12, ratio);
            Assert.Equal(-1, client.QueryBail("10001", "888888", "xx", out lot, out ratio, out x1, out x2, out x3, out x4, out x5, out err));

            client.InsertOrder("IF1406", "10001", "F4", "C10001", "888888", 1, 1, -4, 6, 1, 3, out no, out err);
            client.QueryBalance("10001", "888888", out enable, out current, out err, out timeType, out time);
            // Opening one lot holds 2150.2 × 300 × 0.12 = 77407.2 of margin out of the available
            // balance; 6 is the decimal precision.
            Assert.Equal(before - 2150.2 * 300 * 0.12, enable, 6);
            client.StopOrder(no, out err);
            client.QueryBalance("10001", "888888", out enable, out current, out err, out timeType, out time);
            // Bought at the ask 2150.2, dropped at the bid 2149.8.
            Assert.Equal(before - 0.4 * 300, enable, 6);
            Assert.Equal(-1, client.QueryBalance("10001", "wrong", out enable, out current, out err, out timeType, out time));
        }

        [Fact]
        public void HeartBeatReConnectAndLogout()
        {
            ClientAPI client = Connected();
            string err;
            Assert.Equal(0, client.HeartBeat(out err));
            // Reconnecting to the same host and port works, as does the no-argument form.
            Assert.Equal(0, client.ReConnect("127.0.0.1", fixture.port.ToString()));
            Assert.Equal(0, client.ReConnect());
            Assert.Equal(0, client.Logout());
            // After Logout, a reconnect to a port with no listener and a heartbeat both return -1.
            Assert.Equal(-1, client.ReConnect("127.0.0.1", ServerFixture.FreePort().ToString()));
            Assert.Equal(-1, client.HeartBeat(out err));
        }

        [Fact]
        public void SqlClientReadsTodaysTradesAndProfit()
        {
            // A new SqlClient replaces the shared static instance, so this test does not rely on
            // an earlier connection.
            SqlClient.client = new SqlClient();
            Assert.Equal(0, SqlClient.client.ReConnect("127.0.0.1", fixture.port.ToString()));
            ClientAPI client = Connected();
            string err, xml;
            int no;
            // Reads the total profit before the trade, so the check below compares only the
            // change.
            double before = MyClient.GetTotalProfit();
            client.InsertOrder("cu1407", "10001", "F3", "S10001", "888888", 1, 2, -100, 100, 1, 3, out no, out err);
            client.StopOrder(no, out err);
            // Sold at the bid 46990, bought back at the ask 47010: 20 a ton, 5 tons a lot.
            Assert.Equal(before - 100, MyClient.GetTotalProfit(), 6);

            int stmt = SqlClient.client.DBCreateStoredProc("pd_get_contractcode");
            // The procedure result comes back as XML text in xml; this call returns 2.
            Assert.Equal(2, SqlClient.client.DBExecProc(stmt, out err, out xml));
            Assert.Contains("<contract_code>cu1407</contract_code>", xml);
            SqlClient.client.DBFreeProc(stmt);

            stmt = SqlClient.client.DBCreateStoredProc("pd_get_businessinfo");
            // The date range lies long in the past and the contract code is empty; the call
            // returns 0.
            SqlClient.client.DBAddSqlParameter(stmt, "begin_date", SqlServer.ParameterDirection.Input, "20000101");
            SqlClient.client.DBAddSqlParameter(stmt, "end_date", SqlServer.ParameterDirection.Input, "20000102");
            SqlClient.client.DBAddSqlParameter(stmt, "fund_account", SqlServer.ParameterDirection.Input, "10001");
            SqlClient.client.DBAddSqlParameter(stmt, "contract_code", SqlServer.ParameterDirection.Input, "");
            Assert.Equal(0, SqlClient.client.DBExecProc(stmt, out err, out xml));

            stmt = SqlClient.client.DBCreateStoredProc("pd_unknown");
            // An unknown procedure gives a negative result and an error naming it.
            Assert.True(SqlClient.client.DBExecProc(stmt, out err, out xml) < 0);
            Assert.Equal("存储过程不存在: pd_unknown", err);
            // The heartbeat still works after the failed call.
            Assert.Equal(0, SqlClient.client.HeartBeat(out err));
        }
    }
}

// Stand-in server program for what QuickOpen talks to but cannot be had here: on one Ice endpoint
// the Glacier2 router, the IceStorm topic manager with its topics, the trading server
// ("quickorder") and the SQL service; beside it the CTP market-data front (see stubs/ctpMdAPI for
// its line protocol). State comes from data.xml and lives in memory.
//   dotnet run --project stubs/Server [port [front port]]      defaults 4063 and 41213
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;

namespace Server
{
    public class Program
    {
        public const string RouterId = "DemoGlacier2/router";
        public const string TopicManagerId = "DemoIceStorm/TopicManager";
        public const string SqlId = "sqlserver";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 4063;
            int frontPort = args.Length > 1 ? int.Parse(args[1]) : 41213;
            Start(port, frontPort, Path.Combine(AppContext.BaseDirectory, "data.xml"));
            Console.WriteLine("stand-in server on 127.0.0.1:" + port + ", market-data front on 127.0.0.1:" + frontPort);
            Thread.Sleep(Timeout.Infinite);
        }

        // Starts every service on 127.0.0.1 and returns the communicator that holds them.
        public static Ice.Communicator Start(int port, int frontPort, string dataFile)
        {
            Market market = new Market(dataFile);
            Ice.InitializationData id = new Ice.InitializationData();
            id.properties = Ice.Util.createProperties();
            id.properties.setProperty("Server.Endpoints", "tcp -h 127.0.0.1 -p " + port);
            Ice.Communicator communicator = Ice.Util.initialize(id);
            Ice.ObjectAdapter adapter = communicator.createObjectAdapter("Server");
            adapter.add(new Router(), Identity(RouterId));
            TopicManager topics = new TopicManager();
            adapter.add(topics, Identity(TopicManagerId));
            adapter.add(new TradingServer(market), Identity("quickorder"));
            adapter.add(new SqlService(market), Identity(SqlId));
            // Reports go to the InfoReport topic's publisher object, which hands them to every subscriber.
            market.reports = QuickOrder.ReportPrxHelper.uncheckedCast(adapter.add(topics.Topic("InfoReport").publisher, new Ice.Identity("InfoReport.publish", "DemoIceStorm")));
            adapter.activate();
            new Front(market, frontPort);
            return communicator;
        }

        static Ice.Identity Identity(string str)
        {
            int slash = str.IndexOf('/');
            return slash < 0 ? new Ice.Identity(str, "") : new Ice.Identity(str.Substring(slash + 1), str.Substring(0, slash));
        }
    }

    // Glacier2 router: sessions carry no state here, every call reaches the servants directly.
    class Router : Glacier2.RouterDisp_
    {
        /// <summary>
        /// Any user name and password is accepted here, and no session proxy is returned. The
        /// Glacier2 router checks credentials through its permissions verifier and hands back a
        /// session proxy.
        /// </summary>
        public override void createSession(string userId, string password, Ice.Current current__)
        {
            Console.WriteLine("session opened");
        }

        public override void destroySession(Ice.Current current__)
        {
            Console.WriteLine("session closed");
        }
    }

    class Topic : IceStorm.TopicDisp_
    {
        public readonly List<QuickOrder.ReportPrx> subscribers = new List<QuickOrder.ReportPrx>();
        public readonly TopicPublisher publisher;
        public Ice.ObjectPrx proxy;

        public Topic()
        {
            publisher = new TopicPublisher(this);
        }

        /// <summary>
        /// theQoS is ignored here, so reliability or retry settings have no effect. Every
        /// subscriber also gets the same topic-wide publish proxy. IceStorm instead honours the QoS
        /// and returns a per-subscriber publisher object.
        /// </summary>
        public override Ice.ObjectPrx subscribeAndGetPublisher(Dictionary<string, string> theQoS, Ice.ObjectPrx subscriber, Ice.Current current__)
        {
            lock (subscribers)
            {
                if (subscribers.Any(s => s.ice_getIdentity().Equals(subscriber.ice_getIdentity())))
                    throw new IceStorm.AlreadySubscribed();
                subscribers.Add(QuickOrder.ReportPrxHelper.uncheckedCast(subscriber));
            }
            return current__.adapter.createProxy(new Ice.Identity(current__.id.name + ".publish", current__.id.category));
        }
    }

    // What is published on a topic goes to each subscriber; one that cannot be reached is dropped.
    class TopicPublisher : QuickOrder.ReportDisp_
    {
        readonly Topic topic;

        public TopicPublisher(Topic topic)
        {
            this.topic = topic;
        }

        /// <summary>
        /// Each report is sent to the subscribers one after another inside the publisher's own
        /// call, while the subscriber lock is held, so the publisher waits on every subscriber.
        /// IceStorm queues events and returns to the publisher before it delivers them.
        /// </summary>
        void Each(Action<QuickOrder.ReportPrx> send)
        {
            lock (topic.subscribers)
            {
                topic.subscribers.RemoveAll(s =>
                {
                    try
                    {
                        send(s);
                        return false;
                    }
                    catch (Ice.LocalException)
                    {
                        return true;
                    }
                });
            }
        }

        public override void ReportOrder(QuickOrder.ReportStruct rs, Ice.Current current__)
        {
            Each(s => s.ReportOrder(rs));
        }

        public override void LoginCallBack(bool bSuccess, string strErrInfo, Ice.Current current__)
        {
            Each(s => s.LoginCallBack(bSuccess, strErrInfo));
        }
    }

    class TopicManager : IceStorm.TopicManagerDisp_
    {
        readonly Dictionary<string, Topic> topics = new Dictionary<string, Topic>();

        public Topic Topic(string name)
        {
            lock (topics)
            {
                if (!topics.ContainsKey(name))
                    topics[name] = new Topic();
                return topics[name];
            }
        }

        public override Ice.ObjectPrx retrieve(string name, Ice.Current current__)
        {
            lock (topics)
            {
                if (!topics.ContainsKey(name) || topics[name].proxy == null)
                    throw new IceStorm.NoSuchTopic { name = name };
                return topics[name].proxy;
            }
        }

        public override Ice.ObjectPrx create(string name, Ice.Current current__)
        {
            lock (topics)
            {
                Topic topic = Topic(name);
                if (topic.proxy != null)
                    throw new IceStorm.TopicExists { name = name };
                topic.proxy = current__.adapter.add(topic, new Ice.Identity(name, current__.id.category));
                return topic.proxy;
            }
        }
    }

    // CTP market-data front: answers LOGIN from the accounts and SUB with the contract's prices,
    // then sends the prices of every subscribed contract once a second.
    class Front
    {
        readonly Market market;

        public Front(Market market, int port)
        {
            this.market = market;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient client)
        {
            List<string> subscribed = new List<string>();
            try
            {
                StreamReader reader = new StreamReader(client.GetStream());
                StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                Timer timer = new Timer(_ =>
                {
                    try
                    {
                        lock (writer)
                            foreach (string code in subscribed.ToArray())
                                writer.WriteLine(Quote(code));
                    }
                    catch (Exception)
                    {
                        // The client went away; the reading loop ends too.
                    }
                }, null, 1000, 1000);
                using (client)
                using (timer)
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] words = line.Split(' ');
                        string answer;
                        if (words[0] == "LOGIN" && words.Length == 4)
                        {
                            string err = market.CheckAccount(words[2], words[3]);
                            answer = err == null ? "LOGIN 0" : "LOGIN 1 " + err;
                        }
                        else if (words[0] == "SUB" && words.Length == 2 && market.contracts.ContainsKey(words[1]))
                        {
                            lock (writer)
                                subscribed.Add(words[1]);
                            answer = Quote(words[1]);
                        }
                        else
                            answer = "UNSUB " + (words.Length > 1 ? words[1] : "");
                        lock (writer)
                            writer.WriteLine(answer);
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        string Quote(string code)
        {
            XElement c = market.contracts[code];
            return "MD " + code + " " + string.Join(" ", new[] { "last", "bid", "ask", "upper", "lower" }.Select(a => Market.Num(c, a).ToString(CultureInfo.InvariantCulture)));
        }
    }
}

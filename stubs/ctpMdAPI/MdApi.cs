// Stand-in for the CTP market-data API wrapper (ctpMdAPI): only what MainWindow uses, written
// from its callers. It speaks a plain line protocol (UTF-8, one message per line, fields split by
// spaces, numbers in invariant culture) with the front at "tcp://host:port":
//   client -> front   LOGIN <brokerId> <user> <password>
//                     SUB <code>
//   front -> client   LOGIN <errorId> [<message>]          errorId 0 = logged in
//                     MD <code> <last> <bid1> <ask1> <upper> <lower>
//                     UNSUB <code>                          a subscription was dropped
// A refused or lost connection raises OnFrontDisconnected.
using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ctpMdAPI
{
    /// <summary>
    /// The login reply holds no fields in this stub, unlike CTP, whose login response carries the
    /// trading day, login time, broker and user ids and more.
    /// </summary>
    public struct CThostFtdcRspUserLoginField
    {
    }

    public struct CThostFtdcRspInfoField
    {
        public int ErrorID;
        public string ErrorMsg;
    }

    /// <summary>
    /// Holds no fields here, unlike CTP, where it carries the InstrumentID of the subscription that
    /// was dropped.
    /// </summary>
    public struct CThostFtdcSpecificInstrumentField
    {
    }

    /// <summary>
    /// Only six of CTP's depth market data fields are kept here; the real one also carries volume,
    /// open interest, update time and further price levels.
    /// </summary>
    public struct CThostFtdcDepthMarketDataField
    {
        public string InstrumentID;
        public double LastPrice;
        public double BidPrice1;
        public double AskPrice1;
        public double UpperLimitPrice;
        public double LowerLimitPrice;
    }

    public delegate void FrontConnected();
    public delegate void FrontDisconnected(int nReason);
    public delegate void RspUserLogin(ref CThostFtdcRspUserLoginField pRspUserLogin, ref CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast);
    public delegate void RtnDepthMarketData(ref CThostFtdcDepthMarketDataField pDepthMarketData);
    public delegate void RspUnSubMarketData(ref CThostFtdcSpecificInstrumentField pSpecificInstrument, ref CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public class MdApi
    {
        public event FrontConnected OnFrontConnected;
        public event FrontDisconnected OnFrontDisconnected;
        public event RspUserLogin OnRspUserLogin;
        public event RtnDepthMarketData OnRtnDepthMarketData;
        public event RspUnSubMarketData OnRspUnSubMarketData;

        private string strUser, strPassword, strBrokerID, strFrontAddr;
        private StreamWriter writer;
        private int iRequestID;

        public MdApi(string user, string password, string brokerId, string frontAddress)
        {
            strUser = user;
            strPassword = password;
            strBrokerID = brokerId;
            strFrontAddr = frontAddress;
        }

        // Connects and reads the front on a background thread; events are raised on that thread.
        public void Connect()
        {
            Thread th = new Thread(Run);
            th.IsBackground = true;
            th.Start();
        }

        public void UserLogin()
        {
            Send("LOGIN " + strBrokerID + " " + strUser + " " + strPassword);
        }

        public void SubMarketData(string[] codes)
        {
            foreach (string code in codes)
            {
                Send("SUB " + code);
            }
        }

        private void Send(string line)
        {
            lock (this)
            {
                if (writer == null)
                {
                    return;
                }
                try
                {
                    writer.WriteLine(line);
                }
                catch (IOException)
                {
                }
            }
        }

        private void Run()
        {
            try
            {
                Uri uri = new Uri(strFrontAddr);
                TcpClient tcp = new TcpClient();
                tcp.Connect(uri.Host, uri.Port);
                NetworkStream stream = tcp.GetStream();
                writer = new StreamWriter(stream, new UTF8Encoding(false));
                writer.NewLine = "\n";
                writer.AutoFlush = true;
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);

                if (OnFrontConnected != null)
                {
                    OnFrontConnected();
                }

                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Dispatch(line.Split(' '));
                }
            }
            catch (Exception)
            {
            }

            lock (this)
            {
                writer = null;
            }
            // After a drop this stub stays disconnected, unlike CTP, which keeps retrying the
            // front and raises OnFrontConnected again once it is back.
            if (OnFrontDisconnected != null)
            {
                // 0x1001: network read failed (refused, closed or lost)
                OnFrontDisconnected(0x1001);
            }
        }

        private void Dispatch(string[] words)
        {
            CThostFtdcRspInfoField info = new CThostFtdcRspInfoField();
            info.ErrorMsg = "";
            if (words[0] == "LOGIN" && OnRspUserLogin != null)
            {
                CThostFtdcRspUserLoginField login = new CThostFtdcRspUserLoginField();
                info.ErrorID = int.Parse(words[1]);
                info.ErrorMsg = string.Join(" ", words, 2, words.Length - 2);
                OnRspUserLogin(ref login, ref info, ++iRequestID, true);
            }
            else if (words[0] == "UNSUB" && OnRspUnSubMarketData != null)
            {
                CThostFtdcSpecificInstrumentField inst = new CThostFtdcSpecificInstrumentField();
                OnRspUnSubMarketData(ref inst, ref info, ++iRequestID, true);
            }
            else if (words[0] == "MD" && OnRtnDepthMarketData != null)
            {
                CThostFtdcDepthMarketDataField md = new CThostFtdcDepthMarketDataField();
                md.InstrumentID = words[1];
                md.LastPrice = double.Parse(words[2], CultureInfo.InvariantCulture);
                md.BidPrice1 = double.Parse(words[3], CultureInfo.InvariantCulture);
                md.AskPrice1 = double.Parse(words[4], CultureInfo.InvariantCulture);
                md.UpperLimitPrice = double.Parse(words[5], CultureInfo.InvariantCulture);
                md.LowerLimitPrice = double.Parse(words[6], CultureInfo.InvariantCulture);
                OnRtnDepthMarketData(ref md);
            }
        }
    }
}

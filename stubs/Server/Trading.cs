// Stand-in for the trading server behind "quickorder" and for the SQL service: a plain in-memory
// market over the accounts and contracts of data.xml. An order fills at once at the contract's ask
// (buy, iBS 1) or bid (sell, iBS 2); a stop drops it at the opposite price and records the closed
// trade. Every report goes to the InfoReport topic's subscribers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Server
{
    public class Market
    {
        class Trade
        {
            public QuickOrder.ReportStruct rs;
            public string exchange_type;
            public DateTime open_time, drop_time;
        }

        public readonly Dictionary<string, XElement> accounts;
        public readonly Dictionary<string, XElement> contracts;
        readonly Dictionary<int, Trade> orders = new Dictionary<int, Trade>();
        int lastOrderNo;
        string timeInfo = "";
        public QuickOrder.ReportPrx reports;

        public Market(string dataFile)
        {
            XElement data = XElement.Load(dataFile);
            accounts = data.Elements("Account").ToDictionary(a => (string)a.Attribute("fund_account"));
            contracts = data.Elements("Contract").ToDictionary(c => (string)c.Attribute("contract_code"));
        }

        public static double Num(XElement e, string name)
        {
            return double.Parse((string)e.Attribute(name), CultureInfo.InvariantCulture);
        }

        // Null when the account exists and the password is right, else the reason.
        public string CheckAccount(string fund, string password)
        {
            if (!accounts.ContainsKey(fund ?? ""))
                return "资金账号不存在";
            if (password != null && (string)accounts[fund].Attribute("password") != password)
                return "密码错误";
            return null;
        }

        void Publish(QuickOrder.ReportStruct rs)
        {
            if (reports != null)
                reports.ReportOrder(rs);
        }

        public void PublishLogin(bool success, string err)
        {
            if (reports != null)
                reports.LoginCallBack(success, err);
        }

        double Realised(string fund)
        {
            return orders.Values.Where(t => t.rs.strFundAcc == fund && t.rs.iDropPty > 0).Sum(t => Profit(t));
        }

        double Profit(Trade t)
        {
            return (t.rs.dDropPrice - t.rs.dHoldPrice) * (t.rs.iBS == 1 ? 1 : -1) * t.rs.iDropPty * Num(contracts[t.rs.strCode], "amount_per_hand");
        }

        double Margin(Trade t)
        {
            XElement c = contracts[t.rs.strCode];
            return t.rs.dHoldPrice * t.rs.iHoldPty * Num(c, "amount_per_hand") * Num(c, "bail_ratio");
        }

        IEnumerable<Trade> Open(string fund)
        {
            return orders.Values.Where(t => t.rs.strFundAcc == fund && t.rs.iDropPty == 0).OrderBy(t => t.rs.iOrderNo);
        }

        public double EnableBalance(string fund)
        {
            return Num(accounts[fund], "balance") - Open(fund).Sum(t => Margin(t)) + Realised(fund);
        }

        public double CurrentBalance(string fund)
        {
            return Num(accounts[fund], "balance") + Realised(fund);
        }

        public int Insert(string code, string fund, string password, int pty, int bs, double stopLose, double stopWin, int orderType, out int orderNo, out string err)
        {
            lock (this)
            {
                orderNo = 0;
                err = CheckAccount(fund, password);
                if (err == null && !contracts.ContainsKey(code ?? ""))
                    err = "合约不存在";
                else if (err == null && bs != 1 && bs != 2)
                    err = "买卖方向错误";
                if (err != null)
                    return -1;
                // A reverse (type 99, -1 lots) opens as many lots as the account holds the other way.
                if (orderType == 99 && pty < 0)
                    pty = Open(fund).Where(t => t.rs.strCode == code && t.rs.iBS != bs).Sum(t => t.rs.iHoldPty);
                if (pty <= 0)
                {
                    err = "委托手数错误";
                    return -1;
                }
                XElement c = contracts[code];
                Trade trade = new Trade { exchange_type = (string)c.Attribute("exchange_type"), open_time = DateTime.Now };
                trade.rs = new QuickOrder.ReportStruct
                {
                    strFundAcc = fund, iOrderNo = lastOrderNo + 1, strCode = code, iBS = bs, iTotalPty = pty, iHoldPty = pty,
                    dHoldPrice = Num(c, bs == 1 ? "ask" : "bid"), iEntrustNo = lastOrderNo + 1, dStopWin = stopWin, dStopLose = stopLose, strFailedInfo = ""
                };
                if (Margin(trade) > EnableBalance(fund))
                {
                    err = "可用资金不足";
                    return -1;
                }
                lastOrderNo++;
                orders.Add(trade.rs.iOrderNo, trade);
                orderNo = trade.rs.iOrderNo;
                err = "";
                Publish(trade.rs);
                return 0;
            }
        }

        // Drops the open order at the opposite price; null or the reason it could not.
        public string Stop(int orderNo)
        {
            lock (this)
            {
                Trade t;
                if (!orders.TryGetValue(orderNo, out t))
                    return "委托号不存在";
                if (t.rs.iDropPty > 0)
                    return "该委托已平仓";
                t.rs.iDropPty = t.rs.iHoldPty;
                t.rs.dDropPrice = Num(contracts[t.rs.strCode], t.rs.iBS == 1 ? "bid" : "ask");
                t.drop_time = DateTime.Now;
                Publish(t.rs);
                return null;
            }
        }

        public QuickOrder.ReportStruct[] Query(int[] nums)
        {
            lock (this)
            {
                return nums.Select(n => orders.ContainsKey(n) ? orders[n].rs
                    : new QuickOrder.ReportStruct { iOrderNo = n, bFailed = 1, strFailedInfo = "委托号不存在" }).ToArray();
            }
        }

        public QuickOrder.OrderInfo[] OpenOrders(string fund)
        {
            lock (this)
            {
                return Open(fund).Select(t => new QuickOrder.OrderInfo
                {
                    strCode = t.rs.strCode, iOrderNo = t.rs.iOrderNo, dStopLose = t.rs.dStopLose, dStopWin = t.rs.dStopWin, iAmount = t.rs.iHoldPty
                }).ToArray();
            }
        }

        // Every open and every drop of the account as a fill (iHD 1 open, 2 drop).
        public QuickOrder.REALINFO[] Fills(string fund)
        {
            lock (this)
            {
                List<QuickOrder.REALINFO> fills = new List<QuickOrder.REALINFO>();
                foreach (Trade t in orders.Values.Where(t => t.rs.strFundAcc == fund).OrderBy(t => t.rs.iOrderNo))
                {
                    int lot = (int)Num(contracts[t.rs.strCode], "amount_per_hand");
                    fills.Add(new QuickOrder.REALINFO(t.exchange_type, t.rs.strCode, t.rs.iBS, 1, t.rs.dHoldPrice, t.rs.iHoldPty, lot, int.Parse(t.open_time.ToString("HHmmss"))));
                    if (t.rs.iDropPty > 0)
                        fills.Add(new QuickOrder.REALINFO(t.exchange_type, t.rs.strCode, 3 - t.rs.iBS, 2, t.rs.dDropPrice, t.rs.iDropPty, lot, int.Parse(t.drop_time.ToString("HHmmss"))));
                }
                return fills.ToArray();
            }
        }

        public string TimeInfo
        {
            get { lock (this) return timeInfo.Length > 0 ? timeInfo : DateTime.Now.ToString("HH:mm:ss"); }
            set { lock (this) timeInfo = value; }
        }

        // pd_get_businessinfo: the closed trades of the account whose day lies in [begin, end].
        public DataTable ClosedTrades(int begin, int end, string fund, string code)
        {
            DataTable table = new DataTable("Table");
            foreach (string col in new[] { "init_date", "open_time", "drop_time", "exchange_type", "contract_code", "entrust_bs", "open_amount", "business_amount", "drop_amount", "average_open_price", "average_drop_price", "profit" })
                table.Columns.Add(col);
            lock (this)
            {
                foreach (Trade t in orders.Values.Where(t => t.rs.strFundAcc == fund && t.rs.iDropPty > 0 && (code == "" || t.rs.strCode == code)).OrderBy(t => t.rs.iOrderNo))
                {
                    int day = int.Parse(t.drop_time.ToString("yyyyMMdd"));
                    if (day < begin || day > end)
                        continue;
                    table.Rows.Add(day, t.open_time.ToString("HHmmss"), t.drop_time.ToString("HHmmss"), t.exchange_type, t.rs.strCode, t.rs.iBS, t.rs.iTotalPty, t.rs.iHoldPty, t.rs.iDropPty,
                        t.rs.dHoldPrice.ToString(CultureInfo.InvariantCulture), t.rs.dDropPrice.ToString(CultureInfo.InvariantCulture), Profit(t).ToString(CultureInfo.InvariantCulture));
                }
            }
            return table;
        }

        // pd_get_contractcode: every contract with the columns of data.xml up to the prices.
        public DataTable ContractTable()
        {
            DataTable table = new DataTable("Table");
            foreach (string col in new[] { "contract_code", "contract_name", "contract_type", "exchange_type", "futu_price_step", "futu_average_price", "stopwin_limited", "stoplose_limited", "order_limited", "max_exchange_amount", "max_real_amount" })
                table.Columns.Add(col);
            foreach (XElement c in contracts.Values)
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(col => (object)(string)c.Attribute(col.ColumnName)).ToArray());
            return table;
        }
    }

    public class TradingServer : QuickOrder.PublisherDisp_
    {
        readonly Market market;

        public TradingServer(Market market)
        {
            this.market = market;
        }

        public override int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Ice.Current current__)
        {
            strErrInfo = market.CheckAccount(strFundAcc, strPassword ?? "") ?? "";
            XElement a = strErrInfo == "" ? market.accounts[strFundAcc] : new XElement("None");
            strCzceAcc = (string)a.Attribute("czce") ?? "";
            strDceAcc = (string)a.Attribute("dce") ?? "";
            strShfeAcc = (string)a.Attribute("shfe") ?? "";
            strCffexAcc = (string)a.Attribute("cffex") ?? "";
            market.PublishLogin(strErrInfo == "", strErrInfo);
            return strErrInfo == "" ? 0 : -1;
        }

        public override int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Ice.Current current__)
        {
            return market.Insert(strCode, strFundAcc, strPassword ?? "", iPty, iBS, dStopLose, dStopWin, iOrderType, out iOrderNo, out strErrInfo);
        }

        public override int QueryOrder(int[] Nums, out QuickOrder.ReportStruct[] rl, out string strErrInfo, Ice.Current current__)
        {
            rl = market.Query(Nums);
            strErrInfo = "";
            return 0;
        }

        public override int StopOrder(int iOrderNo, out string strErrInfo, Ice.Current current__)
        {
            strErrInfo = market.Stop(iOrderNo) ?? "";
            return strErrInfo == "" ? 0 : -1;
        }

        // Drops every order it can; fails only when none could be dropped.
        public override int MultiStopOrder(int[] OrderNos, out string strErrInfo, Ice.Current current__)
        {
            List<string> errors = OrderNos.Select(n => market.Stop(n)).Where(e => e != null).ToList();
            strErrInfo = string.Join(";", errors);
            return OrderNos.Length > 0 && errors.Count == OrderNos.Length ? -1 : 0;
        }

        public override int QueryReal(string strFundAcc, string strPassword, out QuickOrder.REALINFO[] RealInfoSeq, out string strErrInfo, Ice.Current current__)
        {
            strErrInfo = market.CheckAccount(strFundAcc, strPassword ?? "") ?? "";
            RealInfoSeq = strErrInfo == "" ? market.Fills(strFundAcc) : new QuickOrder.REALINFO[0];
            return strErrInfo == "" ? 0 : -1;
        }

        public override int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Ice.Current current__)
        {
            dEnableBalance = dCurrBalance = 0;
            iTimeType = 0;
            strTimeInfo = market.TimeInfo;
            strErrInfo = market.CheckAccount(strFundAcc, strPassword ?? "") ?? "";
            if (strErrInfo != "")
                return -1;
            lock (market)
            {
                dEnableBalance = market.EnableBalance(strFundAcc);
                dCurrBalance = market.CurrentBalance(strFundAcc);
            }
            return 0;
        }

        public override int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Ice.Current current__)
        {
            iAmountPerHand = 0;
            dOpenBailRatio = dOpenBailBalance = dDropBailRatio = dDropBailBalance = dDropcuBailRatio = dDropcuBailBalance = 0;
            strErrInfo = market.CheckAccount(strFundAcc, strPassword ?? "") ?? (market.contracts.ContainsKey(strCode ?? "") ? "" : "合约不存在");
            if (strErrInfo != "")
                return -1;
            XElement c = market.contracts[strCode];
            iAmountPerHand = (int)Market.Num(c, "amount_per_hand");
            dOpenBailRatio = dDropBailRatio = dDropcuBailRatio = Market.Num(c, "bail_ratio");
            dOpenBailBalance = dDropBailBalance = dDropcuBailBalance = Market.Num(c, "last") * iAmountPerHand * dOpenBailRatio;
            return 0;
        }

        public override int SetTimeInfo(string strTime, out string strErrInfo, Ice.Current current__)
        {
            market.TimeInfo = strTime ?? "";
            strErrInfo = "";
            return 0;
        }

        public override int QueryOrderNo(string strFundAcc, out int iOrderType, out QuickOrder.OrderInfo[] OrderList, out string strErrInfo, Ice.Current current__)
        {
            iOrderType = 0;
            strErrInfo = market.CheckAccount(strFundAcc, null) ?? "";
            OrderList = strErrInfo == "" ? market.OpenOrders(strFundAcc) : new QuickOrder.OrderInfo[0];
            return strErrInfo == "" ? 0 : -1;
        }

        public override int RollBackOrder(string strFundAcc, string strCode, int iPty, Ice.Current current__)
        {
            return market.CheckAccount(strFundAcc, null) == null && market.contracts.ContainsKey(strCode ?? "") ? 0 : -1;
        }

        public override int HeartBeat(string strFundAcc, out string strErrInfo, Ice.Current current__)
        {
            strErrInfo = market.CheckAccount(strFundAcc, null) ?? "";
            return strErrInfo == "" ? 0 : -1;
        }

        public override int Logout(string strFundAcc, Ice.Current current__)
        {
            return market.CheckAccount(strFundAcc, null) == null ? 0 : -1;
        }
    }

    public class SqlService : SqlServer.PublisherDisp_
    {
        readonly Market market;

        public SqlService(Market market)
        {
            this.market = market;
        }

        public override int ExecProc(string StoredProcName, List<SqlServer.SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Ice.Current current__)
        {
            Dictionary<string, string> p = SQLPQS.ToDictionary(s => s.strParameterName, s => s.strParameterValue);
            DataTable table;
            strErrInfo = "";
            XMLSqlData = "";
            try
            {
                if (StoredProcName == "pd_get_contractcode")
                    table = market.ContractTable();
                else if (StoredProcName == "pd_get_businessinfo")
                    table = market.ClosedTrades(int.Parse(p["begin_date"]), int.Parse(p["end_date"]), p["fund_account"], p["contract_code"]);
                else
                {
                    strErrInfo = "存储过程不存在: " + StoredProcName;
                    return -1;
                }
            }
            catch (Exception ex)
            {
                strErrInfo = StoredProcName + ": " + ex.Message;
                return -1;
            }
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(table);
            XMLSqlData = ds.GetXml();
            return table.Rows.Count;
        }

        public override void HeartBeat(Ice.Current current__)
        {
        }
    }
}

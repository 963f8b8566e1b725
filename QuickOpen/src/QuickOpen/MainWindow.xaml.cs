/*
 * Drives the main trading window. At construction it loads the per-account Config.xml, queries the
 * balance, builds one tab and TradePage per configured contract from a database query, and starts
 * its timers and a market-data session. Prices reach the pages by two paths: a UDP receive thread
 * that parses comma-separated quotes, and MdApi depth-market callbacks. Both write into the
 * matching page's config object, found by contract code. DispatcherTimers do the rest on the UI
 * thread: a 100 ms tick that refreshes pages and profit at most once a second, a 20 s heartbeat, a
 * margin-ratio retry and a short burst of balance queries. A separate roll thread scrolls a time
 * notice after each successful balance query.
 */
namespace QuickOpen
{
    using System;
    using System.IO;
    using System.Data;
    using System.Xml;
    using System.Text;
    using System.Windows;
    using System.Windows.Media;
    using System.Threading;
    using System.Windows.Input;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Net;
    using System.Net.Sockets;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using ctpMdAPI;
    using OrderInfo = QuickOrder.OrderInfo;

    public partial class MainWindow : Window
    {

        #region field

        
        UdpClient udpClient;    //udpClient用于处理套接字, 无连接协议
        
        Thread UdpThread;   //用于接收数据线程
        Thread rollThread;  //滚动通知线程

        
        int iMargin = 100;      //标签页距离左边界的边距，用于设置每个标签页的位置

        System.Windows.Threading.DispatcherTimer tmrReconnect = new DispatcherTimer(); //定时检测网络状态
        public System.Windows.Threading.DispatcherTimer tmrQueryOrder = new DispatcherTimer(); //定时查询账户信息
        System.Windows.Threading.DispatcherTimer tmrSubFutuPrice = new DispatcherTimer(); //定时维持报价连接
        System.Windows.Threading.DispatcherTimer tmrQryBail = new DispatcherTimer(); //定时查询保证金

        /// <summary>
        /// Positions here must match tabControl1's items, because tabControl1_SelectionChanged
        /// reads TradeList[SelectedIndex] to label the selected tab and its neighbours.
        /// </summary>
        public List<TradePage> TradeList = new List<TradePage>(); //按插入顺序管理合约页
        
        /// <summary>
        /// The receive thread posts this to the dispatcher after each datagram; it points at
        /// UpdateForm.
        /// </summary>
        updateUI UpdateFormDelegate;

        /// <summary>
        /// Orders held by the account. GetOrderNo fills it in GetConfig, and it stays null until
        /// that call. CheckOrderNo copies the entries that match a new tab's contract into that
        /// contract's OrderList.
        /// </summary>
        public OrderInfo[] OrderNoList;

        /// <summary>
        /// Market-data session created in CTP_Price_Receive. Its login response triggers the
        /// subscriptions, and its tick callback writes prices into the matching pages.
        /// </summary>
        MdApi mdApi;

        /// <summary>
        /// Counts timerQryFund ticks since QueryBalance2 last reset it; the timer stops once the
        /// count passes 6.
        /// </summary>
        public int iQryTimes = 0;
        /// <summary>
        /// Set while QueryBalance is waiting on the server, so an overlapping call returns false
        /// instead of sending a second query.
        /// </summary>
        private bool bQrying;
        /// <summary>
        /// Tick count of the last full refresh in tmrQueryOrder_Tick. It starts at 0, so the first
        /// tick after startup refreshes at once.
        /// </summary>
        private uint uPreQryTime;

        /// <summary>
        /// QueryBalance signals this on each success and RollThreadProc waits on it. Being
        /// auto-reset, it wakes the thread once per signal and stays set if nobody is waiting yet,
        /// so the constructor's early QueryBalance signal is kept until the roll thread starts.
        /// </summary>
        private AutoResetEvent rollResetEvent = new AutoResetEvent(false);

        #endregion

        #region constructor
        /// <summary>
        /// The order of steps matters. GetConfig fills MyClient.strCodeList and Status before
        /// FormInit matches database rows against them, and the timers and roll thread start only
        /// after the first balance query and the tabs exist.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // The user can only minimise the window. mainW_SizeChanged still runs when code
            // changes the size, as simple mode does.
            this.ResizeMode = System.Windows.ResizeMode.CanMinimize;
            mainW.Title = "牛路客易捷融航版 （当前登录账号：" + MyClient.strFundAcc + "   " + LoginForm.GetSiteName() + ")";            
            UpdateFormDelegate = new updateUI(UpdateForm);

            // Relative path: the config sits in a folder named after the fund account under the
            // working directory. GetConfig and FormInit both load and save through this value, so
            // it must be set before either runs.
            MyClient.strUrl = MyClient.strFundAcc + "/Config.xml";
            //心跳检测
            tmrReconnect.Tick += new System.EventHandler(tmrReconnect_Tick);
            tmrReconnect.Interval = System.TimeSpan.FromSeconds(20);
            tmrReconnect.Start();
                        
            //获取拷贝的配置文件

            GetConfig();

            // Runs before any tab exists, so it only fills the balance labels and signals the roll
            // thread; TradeList is still empty here.
            QueryBalance();

            // Builds the tabs from the database, using the code list and stop steps that GetConfig
            // just read.
            FormInit();

            // Set after FormInit, so anything that reads MyClient.mainUI sees the tabs already
            // built.
            MyClient.mainUI = this;

            tmrQueryOrder.Tick += new System.EventHandler(tmrQueryOrder_Tick);
            // Ticks every 100 ms, but tmrQueryOrder_Tick does its work only when more than 1000 ms
            // of tick count have passed since the last refresh.
            tmrQueryOrder.Interval = System.TimeSpan.FromMilliseconds(100);
            tmrQueryOrder.Start();

            // AddTabItem has already started this timer during FormInit. Ticks run on the
            // dispatcher only after the constructor returns, so this handler is attached before
            // the first one fires.
            tmrQryBail.Tick += new EventHandler(tmrQryBail_Tick);
            tmrQryBail.Interval = System.TimeSpan.FromSeconds(3);

            // Only connects here. Subscription follows later, from the login callback, using the
            // MyClient.strSqlCode that FormInit filled.
            CTP_Price_Receive();                        

            // Cleared first, so the list holds exactly these nine transition entries, each keyed
            // by its KeyType.Transition value.
            MyClient.KeyType.Clear();
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Rotate, "Rotate"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Page, "Page"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Roll, "Roll"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.FadeAndBlur, "FadeAndBlur"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Explosion, "Explosion"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Translate, "Translate"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Flip, "Flip"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.FadeAndGrow, "FadeAndGrow"));
            MyClient.KeyType.Add(new KeyValuePair<int, string>((int)KeyType.Transition.Door, "Door"));
            

            this.rollTextBlock.Text = "";
            // The roll thread is a foreground thread with an endless loop; the process ends
            // through Window_Closing's Environment.Exit.
            this.rollThread = new Thread(new ThreadStart(RollThreadProc));
            this.rollThread.Start();
            
            // Configured but left stopped; QueryBalance2 starts it for a short burst of follow-up
            // queries.
            timerQryFund.Tick += this.OnTimerQryFund;
            timerQryFund.Interval = System.TimeSpan.FromSeconds(1);
            timerQryFund.Stop();
            
        }
        #endregion

        #region function

        /// <summary>
        /// Returns milliseconds since system start as a 32-bit unsigned value, which wraps after
        /// about 49.7 days.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint GetTickCount();

        delegate void updateUI(string msg);

        private void UpdateForm(string message)
        {
        }

        /// <summary>
        /// Appends one OrderValue, marked with iQueryType 1, for every order whose strCode compares
        /// equal to the contract code, so two matching orders give two entries. Returns whether any
        /// matched, and false while OrderNoList is still null.
        /// </summary>
        private bool CheckOrderNo(Code_Info code)
        {
            if (OrderNoList == null)
            {
                return false;
            }

            bool bSearched = false;
            for (int i = 0; i < OrderNoList.Length; ++i)
            {
                if (OrderNoList[i].strCode.CompareTo(code.contract_code) == 0)
                {
                    OrderValue ov = new OrderValue();
                    ov.iOrderNo = OrderNoList[i].iOrderNo;
                    ov.dStopWin = OrderNoList[i].dStopWin;
                    ov.dStopLose = OrderNoList[i].dStopLose;
                    ov.iQueryType = 1;

                    code.OrderList.Add(ov);
                    bSearched = true;
                }
            }
            return bSearched;
        }

        //向界面添加合约标签页
        private void AddTabItem(Code_Info code)
        {
            // Attaches the account's matching orders to code.OrderList before the page is built
            // around this config.
            CheckOrderNo(code);

            TabItem item = new TabItem();
            // The tab's Name is the contract code. DelTabItem and tmrQueryOrder_Tick identify tabs
            // by it, and the code must be a valid element name or this assignment throws.
            item.Name = code.contract_code;
            item.Header = code.contract_name;
            // Each tab is offset by iMargin, which grows by 60 per tab: the first three tabs sit
            // at left margins 100, 160 and 220. DelTabItem undoes this spacing when a tab goes.
            item.Margin = new System.Windows.Thickness(iMargin, 0, 0, 0);
            item.Style = FindResource("TabItemStyle") as Style;
            // 每个item都有一个Grid
            Grid g = new Grid();
            item.Content = g;

            // The TradePage is wrapped in an effectPage inside the tab's Grid; TradeList holds the
            // TradePage itself.
            TradePage page = new TradePage();
            page.config = code;
            page.Code_Label.Content = code.contract_code;
            
            effectPage pp = new effectPage();
            pp.page = page;

            g.Children.Add(pp);
            tabControl1.Items.Add(item);
            iMargin += 60;
            // Appended in step with the tab, so TradeList positions keep matching tab positions.
            TradeList.Add(page);
           
            // Selecting the first tab raises tabControl1_SelectionChanged at once. The page is
            // already in TradeList by then, so the handler's index lookup succeeds.
            if (tabControl1.SelectedIndex == -1) {
                tabControl1.SelectedIndex = 0;
            }

            // Restarts the margin retry. tmrQryBail_Tick re-queries only pages whose
            // dOpenBailRatio is still 0 and stops itself once none are left.
            tmrQryBail.Start();
            //查询订阅的合约
            this.strFutuPriceInfo += code.contract_code + ",";       //多个合约之前是“，”的键值对形式
            // Sends a Login datagram carrying every code added so far. After two tabs the list
            // reads like 'ab123,cd456,', so the server gets the whole list each time.
            UDPSend(0);
        }
        
        //从界面删除合约标签页
        public void DelTabItem(string strCode)
        {
            // Starts at zero. If no tab has this code, the search target below becomes a left
            // margin of 60, which no tab uses (the first sits at 100), so nothing moves.
            Thickness oldItemThickness = new Thickness(0);
            //first delete TabItem from TabControl
            foreach (TabItem item in tabControl1.Items)
            {
                // Removing from the collection inside foreach works only because the loop breaks
                // right after; the same holds for the TradeList removal below.
                if (item.Name == strCode)
                {
                    oldItemThickness = item.Margin;
                    tabControl1.Items.Remove(item);
                    iMargin -= 60;

                    foreach (TradePage page in TradeList)
                    {
                        // Removes the first page whose label shows the code. AddTabItem set that
                        // label from contract_code.
                        if (strCode == page.Code_Label.Content.ToString())
                        {
                            TradeList.Remove(page);
                            break;
                        }
                    }

                    break;
                }
            }
            // The tab that followed the deleted one sits 60 further right.
            oldItemThickness.Left += 60;

            //adjust left margin for TabItems to be display behind the deleted tabitem
            foreach (TabItem td in tabControl1.Items)
            {
                // Tabs are visited in insertion order, which is also margin order, so one pass
                // shifts each later tab left by 60. Example: with tabs at 100, 160 and 220,
                // deleting 160 moves 220 to 160; the target then becomes 280 and nothing else
                // matches.
                if (td.Margin == oldItemThickness)
                {
                    Thickness thicknessTmp = td.Margin;
                    thicknessTmp.Left -= 60;
                    td.Margin = thicknessTmp;
                    oldItemThickness.Left += 60;
                }
            }
        }

        private void tmrReconnect_Tick(object sender, System.EventArgs e)
        {
            // Stopped during the blocking heartbeat and reconnect calls and restarted at the end,
            // so a slow pass delays the next tick instead of queueing another.
            tmrReconnect.Stop();
            int iRet = -1;
            string strErrInfo = "";
            // A non-zero return from either heartbeat triggers that client's reconnect; the
            // database client reconnects to the login address and port.
            iRet = MyClient.client.HeartBeat(out strErrInfo);
            if (iRet != 0)
            {
                MyClient.client.ReConnect();
            }

            iRet = SqlClient.client.HeartBeat(out strErrInfo);
            if (iRet != 0)
            {
                SqlClient.client.ReConnect(MyClient.Login_IP.strAddr, MyClient.Login_IP.strPort);
            }

            // Refreshes the balance every 20 s too; QueryBalance returns false without querying if
            // a query is already running.
            QueryBalance();
            
            tmrReconnect.Start();
        }

        private void tmrQryBail_Tick(object sender, EventArgs e)
        {
            tmrQryBail.Stop();

            bool bSucc = true;

            for (int k = 0; k < TradeList.Count; k++)
            {
                // Skips pages that already have a ratio. The rest fetch lot size and ratio again
                // and re-initialise the page, even when the query still returns 0.
                if (TradeList[k].config.dOpenBailRatio == 0)
                {
                    int iAmountPerHand = 0;
                    double dOpenBailRatio = 0;
                    string strErrInfo = "";
                    GetContractBail(MyClient.strFundAcc, MyClient.strPassword, TradeList[k].config.contract_code, out iAmountPerHand, out dOpenBailRatio, out strErrInfo);
                    TradeList[k].config.iAmountPerHand = iAmountPerHand;
                    TradeList[k].config.dOpenBailRatio = dOpenBailRatio;
                    TradeList[k].Init();

                    if (dOpenBailRatio == 0)
                    {
                        bSucc = false;
                    }
                }
            }

            // The timer is stopped during the pass. It is restarted every 3 s while a page is still
            // at zero ratio.
            if (!bSucc)
            {
                tmrQryBail.Start();
            }
        }

        /// <summary>
        /// Loads the account config and resets the per-contract entries on the first run of a day.
        /// It then copies the settings into MyClient.config_info and builds strCodeList and Status
        /// from the Contract children. Finally it saves the file and merges the codes of the
        /// account's orders into strCodeList.
        /// </summary>
        private void GetConfig()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external entities or DTDs.
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(MyClient.strUrl);

                XmlElement root = xmlDoc.DocumentElement;

                DateTime dt = System.DateTime.Now;
                // The date as an integer in year, month, day digit order. For year Y, month 3 and
                // day 7 this gives Y*10000+307, the form InitDate is compared in.
                int dateToday = dt.Year * 10000 + dt.Month * 100 + dt.Day;
                int dateConfig = int.Parse(root.SelectSingleNode("InitDate").InnerText);
                if (dateToday != dateConfig)
                {
                    //update config file
                    root.SelectSingleNode("InitDate").InnerText = dateToday.ToString();

                    // Iterating an XmlNode walks its child nodes. On a new day, every child of
                    // each Contract element gets as text the parent's name attribute followed by
                    // ',0,0,0,0'.
                    foreach (XmlNode rootNode in root.SelectSingleNode("Contract"))
                    {
                        foreach (XmlNode node in rootNode)
                        {
                            node.InnerText = ((XmlElement)rootNode).GetAttribute("name") + ",0,0,0,0";
                        }
                    }
                }

                // Any missing node or non-numeric value throws into the catch, which shows it. The
                // rest of the config, the Save and the order-number merge are then skipped.
                MyClient.config_info.strStopWinSound = root.SelectSingleNode("StopWinSound").InnerText;
                MyClient.config_info.strStopLoseSound = root.SelectSingleNode("StopLossSound").InnerText;
                MyClient.config_info.strOpenSound = root.SelectSingleNode("OpenSound").InnerText;
                MyClient.config_info.iEntrustCheck = int.Parse(root.SelectSingleNode("EntrustCheck").InnerText);
                MyClient.config_info.iLineType = int.Parse(root.SelectSingleNode("LineType").InnerText);
                MyClient.config_info.iAxisX = int.Parse(root.SelectSingleNode("AxisX").InnerText);
                MyClient.config_info.iEffect = int.Parse(root.SelectSingleNode("Effect").InnerText);
                MyClient.config_info.iFrontShown = int.Parse(root.SelectSingleNode("FrontShown").InnerText);
                MyClient.config_info.iRollBack = int.Parse(root.SelectSingleNode("RollBack").InnerText);
                MyClient.config_info.iFollowType = int.Parse(root.SelectSingleNode("FollowType").InnerText);
                MyClient.config_info.iStopType = int.Parse(root.SelectSingleNode("StopType").InnerText);
                // An iFrontShown of 1 keeps the window on top; any other value leaves Topmost
                // unchanged.
                if (MyClient.config_info.iFrontShown == 1)
                {
                    this.Topmost = true;
                }

                // GetTotalProfit seeds MyClient.dProfit, and tmrQueryOrder_Tick later adds page
                // profits to it.
                MyClient.dProfit = MyClient.GetTotalProfit();
                this.ProfitLabel.Content = MyClient.dProfit.ToString("0.00");

                Status_Info info;
                // Each Contract child adds its name attribute to strCodeList and a Status_Info
                // with integer stopWin and stopLose steps. FormInit later copies these steps into
                // the Code_Info whose code matches.
                foreach (XmlNode node in root.SelectSingleNode("Contract"))
                {
                    MyClient.strCodeList.Add(((XmlElement)node).GetAttribute("name"));
                    info = new Status_Info();
                    info.iStopWinStep = int.Parse(((XmlElement)node).GetAttribute("stopWin"));
                    info.iStopLoseStep = int.Parse(((XmlElement)node).GetAttribute("stopLose"));
                    info.strStatus = ((XmlElement)node).GetAttribute("name");
                    MyClient.Status.Add(info);
                }                
                // Saving persists the new InitDate and the reset texts, so the reset happens once
                // per day.
                xmlDoc.Save(MyClient.strUrl);

                int iRet = -1;
                int iAccountType = 0;
                // Fills OrderNoList for CheckOrderNo. A negative return skips the account-type
                // override and the merge below.
                iRet = MyClient.client.GetOrderNo(MyClient.strFundAcc, out iAccountType, out OrderNoList);
                if (iRet >= 0)
                {
                    // The override replaces the FollowType read above only in memory; the file was
                    // saved before this point.
                    if (iAccountType == 88)
                    {
                        //模拟账户强制跟其他账户操作同步
                        MyClient.config_info.iFollowType = 2;
                    }
                    
                    // Adds each order's contract code that is not yet listed, so FormInit also
                    // considers contracts with open orders. A code repeated across orders is added
                    // once, since each check sees the earlier additions.
                    for (int i = 0; i < OrderNoList.Length; i++)
                    {
                        bool bSearched = false;
                        for (int j = 0; j < MyClient.strCodeList.Count; j++)
                        {
                            if (OrderNoList[i].strCode.CompareTo(MyClient.strCodeList[j]) == 0)
                            {
                                bSearched = true;
                                break;
                            }
                        }

                        if (!bSearched)
                        {
                            MyClient.strCodeList.Add(OrderNoList[i].strCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        public System.Windows.Threading.DispatcherTimer timerQryFund = new System.Windows.Threading.DispatcherTimer();

        /// <summary>
        /// Ticks 1 to 6 each query the balance and the seventh stops the timer. With
        /// QueryBalance2's immediate query, that makes seven queries about a second apart.
        /// </summary>
        private void OnTimerQryFund(object sender, System.EventArgs e)
        {
            iQryTimes++;

            if (iQryTimes > 6)
            {
                timerQryFund.Stop();
                return;
            }
            QueryBalance();
        }

        public void QueryBalance2()
        {
            QueryBalance();
            // Resetting the counter before Start begins a full burst again, even if one is already
            // running.
            iQryTimes = 0;
            timerQryFund.Start();
        }

        /// <summary>
        /// Returns true only when the call succeeds with a non-zero balance. Otherwise the labels,
        /// MyClient values and pages stay as they were, and the roll thread is not woken.
        /// </summary>
        public bool QueryBalance()
        {
            if (bQrying)
            {
                return false;
            }

            bQrying = true;

            int iRet = -1;
            double dBalance = 0, dFund = 0;
            string strErrInfo = "";
            bool bSucc = false;
            
            // Also fills iRollType and strRollTime, which RollThreadProc reads after the signal
            // below.
            iRet = MyClient.client.QueryBalance(MyClient.strFundAcc, MyClient.strPassword, out dBalance, out dFund, out strErrInfo, out iRollType, out strRollTime);

            if (iRet >= 0 && dBalance != 0)
            {
                // The non-negative return code is kept as MyClient.iSecondary.
                MyClient.iSecondary = iRet;
                this.CurrentLabel.Content = dFund.ToString("0.00");
                this.EnableLabel.Content = dBalance.ToString("0.00");
                MyClient.dEnableBalance = dBalance;

                for (int i = 0; i < TradeList.Count; i++)
                {
                    TradeList[i].EnableAmountFresh();
                }

                // Wakes the roll thread to show the strRollTime just received.
                rollResetEvent.Set();
                bSucc = true;
            }

            bQrying = false;
            
            return bSucc;

        }

        //根据currencyType的不同实例化符合方向的界面控件
        private void FormInit()
        {
            // Starts from an empty tab control before rebuilding the tabs from the database.
            tabControl1.Items.Clear();

            int iRet = -1;
            string strErrInfo = "";
            string strXml = "";
            int iAmountPerHand = 0;
            double dOpenBailRatio = 0;

            StringReader stringReader = null;
            XmlTextReader xmlReader = null;
            int iSqlRet = -1;

            try
            {
                // Runs pd_get_contractcode. A negative result shows the error text, zero means no
                // rows, and a positive one returns the rows as XML. Each branch frees the
                // procedure handle before any parsing.
                iRet = SqlClient.client.DBCreateStoredProc("pd_get_contractcode");
                iSqlRet = SqlClient.client.DBExecProc(iRet, out strErrInfo, out strXml);
                if (iSqlRet < 0)
                {
                    System.Windows.MessageBox.Show(strErrInfo);
                    SqlClient.client.DBFreeProc(iRet);
                }
                else if (iSqlRet == 0)
                {
                    //空数据集，检索完毕
                    SqlClient.client.DBFreeProc(iRet);
                }
                else
                {
                    SqlClient.client.DBFreeProc(iRet);
                    DataSet dsRet = new DataSet();
                    stringReader = new StringReader(strXml);
                    xmlReader = new XmlTextReader(stringReader);
                    xmlReader.XmlResolver = null;
                    // The XML becomes a DataSet whose first table has one row per contract, with
                    // code, name, type, exchange, price and limit columns.
                    dsRet.ReadXml(xmlReader);
                    if (dsRet.Tables[0].Rows.Count > 0) {
                        // strSqlCode is rebuilt from every row, mapping code to name, whether or
                        // not the contract gets a tab; SubFutuCodeInfo later subscribes to all of
                        // these codes.
                        MyClient.strSqlCode.Clear();

                        for (int i = 0; i < dsRet.Tables[0].Rows.Count; i++)
                        {
                            string str = dsRet.Tables[0].Rows[i]["contract_name"].ToString();

                            string strSqlCode = dsRet.Tables[0].Rows[i]["contract_code"].ToString();

                            MyClient.strSqlCode.Add(strSqlCode, str);
                            bool bIsExist = false;
                            // A config code's type is its leading non-digit characters, so 'ab123'
                            // gives 'ab'. A row matches when this prefix equals the row's
                            // contract_type.
                            foreach (string codeType in MyClient.strCodeList)
                            {
                                string strTemp = "";
                                foreach (char c in codeType)
                                {
                                    if (c > '9' || c < '0')
                                    {
                                        strTemp += c;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }

                                if (strTemp == dsRet.Tables[0].Rows[i]["contract_type"].ToString())
                                {
                                    bIsExist = true;
                                    // Same type but a different code means the config names
                                    // another contract of that type. The config element named
                                    // after the type then takes the row's code as its name, and
                                    // strCodeList swaps the old code for the new one. Example:
                                    // config 'ab123' with row code 'ab456' of type 'ab'.
                                    if (codeType != dsRet.Tables[0].Rows[i]["contract_code"].ToString())
                                    {
                                        //需要更改配置文件
                                        XmlDocument xmlDoc = new XmlDocument();
                                        xmlDoc.XmlResolver = null;
                                        xmlDoc.Load(MyClient.strUrl);
                                        XmlElement root = (XmlElement)xmlDoc.SelectSingleNode("Config").SelectSingleNode("Contract").SelectSingleNode(strTemp);
                                        root.SetAttribute("name", dsRet.Tables[0].Rows[i]["contract_code"].ToString());
                                        xmlDoc.Save(MyClient.strUrl);

                                        // Changing strCodeList inside its own foreach works only
                                        // because the break below ends the enumeration before it
                                        // moves on.
                                        MyClient.strCodeList.Remove(codeType);
                                        MyClient.strCodeList.Add(dsRet.Tables[0].Rows[i]["contract_code"].ToString());
                                    }
                                    break;
                                }
                            }

                            // Only rows whose type matches a config entry get a tab; the others
                            // remain only in strSqlCode.
                            if (bIsExist)
                            {
                                Code_Info code = new Code_Info();
                                code.exchange_type = dsRet.Tables[0].Rows[i]["exchange_type"].ToString();
                                code.contract_name = dsRet.Tables[0].Rows[i]["contract_name"].ToString();
                                code.contract_type = dsRet.Tables[0].Rows[i]["contract_type"].ToString();
                                code.contract_code = dsRet.Tables[0].Rows[i]["contract_code"].ToString();
                                code.futu_price_step = Convert.ToDouble(dsRet.Tables[0].Rows[i]["futu_price_step"]);
                                code.futu_average_price = Convert.ToDouble(dsRet.Tables[0].Rows[i]["futu_average_price"]);
                                code.stopwin_limited = Convert.ToDouble(dsRet.Tables[0].Rows[i]["stopwin_limited"]);
                                code.stoplose_limited = Convert.ToDouble(dsRet.Tables[0].Rows[i]["stoplose_limited"]);
                                code.order_limited = Convert.ToDouble(dsRet.Tables[0].Rows[i]["order_limited"]);
                                code.iMaxExchange = Convert.ToInt32(dsRet.Tables[0].Rows[i]["max_exchange_amount"]);
                                code.iMaxReal = Convert.ToInt32(dsRet.Tables[0].Rows[i]["max_real_amount"]);

                                // Stop steps come from the Status entry whose name equals the
                                // row's code. If several match, the last one wins; if none match,
                                // the Code_Info keeps its defaults.
                                foreach (Status_Info item in MyClient.Status)
                                {
                                    if (item.strStatus == code.contract_code)
                                    {
                                        code.iStopWinStep = item.iStopWinStep;
                                        code.iStopLoseStep = item.iStopLoseStep;
                                    }
                                }

                                // The ratio may come back as 0; tmrQryBail_Tick, started by
                                // AddTabItem, retries those pages.
                                GetContractBail(MyClient.strFundAcc, MyClient.strPassword, code.contract_code, out iAmountPerHand, out dOpenBailRatio, out strErrInfo);
                                code.iAmountPerHand = iAmountPerHand;
                                code.dOpenBailRatio = dOpenBailRatio;

                                code.iKey = 1;
                                AddTabItem(code);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        //重载：向页面添加新合约
        public void FormFresh(string strCode)
        {
            // Adds a tab for strCode from the same stored procedure as FormInit, without touching
            // the config file, strCodeList or strSqlCode.
            int iRet = -1;
            string strErrInfo = "";
            string strXml = "";
            int iAmountPerHand = 0;
            double dOpenBailRatio = 0;

            StringReader stringReader = null;
            XmlTextReader xmlReader = null;
            int iSqlRet = -1;

            try
            {
                iRet = SqlClient.client.DBCreateStoredProc("pd_get_contractcode");
                iSqlRet = SqlClient.client.DBExecProc(iRet, out strErrInfo, out strXml);
                if (iSqlRet < 0)
                {
                    System.Windows.MessageBox.Show(strErrInfo);
                    SqlClient.client.DBFreeProc(iRet);
                }
                else if (iSqlRet == 0)
                {
                    //空数据集，检索完毕
                    SqlClient.client.DBFreeProc(iRet);
                }
                else
                {
                    SqlClient.client.DBFreeProc(iRet);
                    DataSet dsRet = new DataSet();
                    stringReader = new StringReader(strXml);
                    xmlReader = new XmlTextReader(stringReader);
                    xmlReader.XmlResolver = null;
                    dsRet.ReadXml(xmlReader);
                    if (dsRet.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsRet.Tables[0].Rows.Count; i++)
                        {
                            // Every row with this code gets a tab, without checking whether one
                            // already exists. An exception is shown in a message.
                            if (strCode == dsRet.Tables[0].Rows[i]["contract_code"].ToString())
                            {

                                Code_Info code = new Code_Info();
                                code.exchange_type = dsRet.Tables[0].Rows[i]["exchange_type"].ToString();
                                code.contract_name = dsRet.Tables[0].Rows[i]["contract_name"].ToString();
                                code.contract_type = dsRet.Tables[0].Rows[i]["contract_type"].ToString();
                                code.contract_code = dsRet.Tables[0].Rows[i]["contract_code"].ToString();
                                code.futu_price_step = Convert.ToDouble(dsRet.Tables[0].Rows[i]["futu_price_step"]);
                                code.futu_average_price = Convert.ToDouble(dsRet.Tables[0].Rows[i]["futu_average_price"]);
                                code.stopwin_limited = Convert.ToDouble(dsRet.Tables[0].Rows[i]["stopwin_limited"]);
                                code.stoplose_limited = Convert.ToDouble(dsRet.Tables[0].Rows[i]["stoplose_limited"]);
                                code.order_limited = Convert.ToDouble(dsRet.Tables[0].Rows[i]["order_limited"]);
                                code.iMaxExchange = Convert.ToInt32(dsRet.Tables[0].Rows[i]["max_exchange_amount"]);
                                code.iMaxReal = Convert.ToInt32(dsRet.Tables[0].Rows[i]["max_real_amount"]);
                                //初始化委托状态及止盈止损单号
                                code.iStopWinStep = -1;
                                code.iStopLoseStep = -1;
                                code.iQueryType = 0;
                                code.iOrderNo = 0;
                                code.dEntrustStopWin = 0;
                                code.dEntrustStopLose = 0;

                                GetContractBail(MyClient.strFundAcc, MyClient.strPassword, code.contract_code, out iAmountPerHand, out dOpenBailRatio, out strErrInfo);
                                code.iAmountPerHand = iAmountPerHand;
                                code.dOpenBailRatio = dOpenBailRatio;

                                AddTabItem(code);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wraps MyClient.client.QueryBail and passes back only lot size, opening margin ratio and
        /// error text. The return code and the other values are dropped, so callers judge success
        /// by a non-zero ratio, as tmrQryBail_Tick does.
        /// </summary>
        private void GetContractBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out string strErrInfo)
        {
            int iRet = -1;

            dOpenBailRatio = 0;
            strErrInfo = "";

            double dValueRate = 0;
            double dBail = 0;
            double dMoney = 0;
            double dFee = 0;
            double dExchangeRate = 0;

            iRet = MyClient.client.QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dValueRate, out dBail, out dMoney, out dFee, out dExchangeRate, out strErrInfo);
        }

        /// <summary>
        /// Drains log entries from MyClient.keyinfo into a daily file per account and shows the
        /// remaining entries as tips.
        /// </summary>
        private void Write_Log()
        {
            List<string> strInfo = new List<string>();

            // TipPanel is rebuilt on each call from the non-log entries, and statuslabel ends up
            // showing the last of them.
            this.TipPanel.Children.Clear();
            for (int i = 0; i < MyClient.keyinfo.Count; ++i)
            {
                KeyValuePair<string, string> key = MyClient.keyinfo[i];
                // Keys starting with '+' are log lines. Every key needs at least one character, or
                // Key[0] throws.
                if (key.Key[0] == '+')//log
                {
                    // Empty log values are skipped but stay in keyinfo.
                    if (key.Value == "")
                    {
                        continue;
                    }
                    string logMsg = key.Value;

                    strInfo.Add(System.DateTime.Now.ToLongTimeString() + " ：\t" + logMsg);
                    // Removing shifts later entries down by one, so i is decremented to visit the
                    // entry that now holds this index.
                    MyClient.keyinfo.Remove(key);
                    i--;
                }
                else
                {
                    TextBlock tb = new TextBlock();
                    string message = key.Value;
                    tb.Text = message;

                    TipPanel.Children.Add(tb);
                    statuslabel.Content = message;
                }
            }

            if (strInfo.Count > 0)
            {
                if (!Directory.Exists("./" + MyClient.strFundAcc + "/log")) {
                    Directory.CreateDirectory("./" + MyClient.strFundAcc + "/log");
                }

                StreamWriter streamWriter;
                // The file name is the current culture's long date with '/' removed, so a date
                // written with slashes forms one file name rather than nested folders.
                string strFilePath = "./" + MyClient.strFundAcc + "/log/" + System.DateTime.Now.ToLongDateString().Replace("/", "") + ".txt";
                if (File.Exists(strFilePath))
                {
                    //已存在日志，则添加
                    streamWriter = File.AppendText(strFilePath);
                }
                else
                {
                    streamWriter = File.CreateText(strFilePath);
                }

                foreach (string item in strInfo)
                {
                    streamWriter.WriteLine(item);
                }
                streamWriter.Close();
            }
        }
        /// <summary>
        /// The background saved on entering simple mode and put back on leaving it.
        /// </summary>
        private System.Windows.Media.Brush bOldBrush = new ImageBrush();

        /// <summary>
        /// Set by QueryBalance. RollThreadProc treats -1 as nothing to show, 0 as a 10 s hold and 1
        /// as a 30 s hold.
        /// </summary>
        private int iRollType = -1;
        private string strRollTime = "";

        /// <summary>
        /// The elapsed-time check uses unsigned subtraction. With uPreQryTime near the top of the
        /// range and the count since wrapped to a small value, the difference is still the true
        /// elapsed milliseconds.
        /// </summary>
        private void tmrQueryOrder_Tick(object sender, System.EventArgs e)
        {
            //此处使用GetTickCount来计时是因为窗口被移动时，会阻塞winform的线程，而查询订单不用于界面
            //故使用GetTickCount来计时，而不使用ctpmd的线程得原因亦如此
            if (GetTickCount() - uPreQryTime > 1000)
            {
                uPreQryTime = GetTickCount();

                //更新子页内容

                for (int i = 0; i < TradeList.Count; i++)
                {
                    // The selected tab is fetched on each pass. With none selected, the page loop
                    // stops, though Write_Log still runs.
                    TabItem item = tabControl1.SelectedItem as TabItem;
                    if (item == null)
                    {
                        break;
                    }

                    // Every page's Refresh runs with strSelectedName set to the selected tab's
                    // name, which is its contract code.
                    MyClient.strSelectedName = item.Name;

                    TradeList[i].Refresh();
                    // Each page's config.dProfit is added to MyClient.dProfit. The label then
                    // shows red above zero, lime green below zero and white at exactly zero.
                    MyClient.dProfit += TradeList[i].config.dProfit;
                    ProfitLabel.Content = MyClient.dProfit.ToString("0.00");

                    if (MyClient.dProfit > 0)
                    {
                        ProfitLabel.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else if (MyClient.dProfit < 0)
                    {

                        ProfitLabel.Foreground = new SolidColorBrush(Colors.LimeGreen);
                    }
                    else
                    {
                        ProfitLabel.Foreground = new SolidColorBrush(Colors.White);
                    }
                }

                // Runs once per second whether or not any tab exists.
                Write_Log();
            }
        }

        delegate void updateRoll(string msg);

        private void showRollText(string msg)
        {
            this.rollTextBlock.Text += msg;
        }

        delegate void clearRoll();

        private void clearRollText()
        {
            this.rollTextBlock.Text = "";
        }

        /// <summary>
        /// Runs on its own thread. After each signal from QueryBalance it shows a fixed prefix plus
        /// strRollTime two characters at a time, 500 ms apart, holds the text, then clears it.
        /// Every text change is posted to the dispatcher.
        /// </summary>
        private void RollThreadProc()
        {
            int sleepTime = 0;
            // Nothing ever signals this event, so its timed WaitOne calls act as sleeps.
            AutoResetEvent rollWait = new AutoResetEvent(false);
            while (true)
            {
                rollResetEvent.WaitOne();
                string showStr = "当前时间 " + strRollTime;
                // With iRollType -1 nothing is shown and the loop waits for the next signal.
                if (iRollType != -1)
                {
                    // A type other than 0 or 1 keeps the previous sleepTime, which is 0 until a 0
                    // or 1 has been seen.
                    if (iRollType == 0)
                    {
                        sleepTime = 10000;
                    }
                    if (iRollType == 1)
                    {
                        sleepTime = 30000;
                    }
                    int len = showStr.Length;
                    // Padding to an even length lets the loop always read showStr[i + 1]. Example:
                    // the 5-character prefix plus an 8-character time is 13 characters, padded to
                    // 14 and shown in 7 steps over 3.5 s.
                    if (len % 2 == 1)
                    {
                        showStr += " ";   
                        len++;
                    }

                    for (int i = 0; i < len; i += 2)
                    {
                        this.Dispatcher.BeginInvoke(new updateRoll(showRollText), new object[] { showStr[i].ToString() + showStr[i + 1].ToString() });
                        rollWait.WaitOne(500);
                    }
                    // Holds the full text for sleepTime, then posts the clear. Signals that arrive
                    // meanwhile collapse into one pending wake-up.
                    rollWait.WaitOne(sleepTime);
                    this.Dispatcher.BeginInvoke(new clearRoll(clearRollText));
                }
            }

        }

        #region UDP

        /// <summary>
        /// Sends a KeepConnect datagram with the current code list, stopping the timer around the
        /// send so ticks do not pile up.
        /// </summary>
        private void tmrSubFutuPrice_Tick(object sender, System.EventArgs e)
        {
            tmrSubFutuPrice.Stop();
            UDPSend(1);
            tmrSubFutuPrice.Start();
        }

        private void StartServer()      //用来开启UDP服务器，打开套接字，并启动接收线程
        {
            // Replaces an earlier socket: its receive thread is aborted and given 500 ms, and the
            // socket is closed before a new one is made.
            if (udpClient != null)
            {
                UdpThread.Abort();
                Thread.Sleep(TimeSpan.FromMilliseconds(500));
                udpClient.Close();
            }

            try
            {
                udpClient = new UdpClient();
                UdpThread = new Thread(new ThreadStart(UdpReceiveThread));
                UdpThread.Start();
            }
            catch (Exception e)
            {
                MyClient.write_log(e.Message);
                MessageBox.Show(this, e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        private void UdpReceiveThread() //监听来自服务器的数据
        {
            IPEndPoint server = null;
            // Loops while the socket field is set and this thread is running. Receive blocks until
            // a datagram arrives and fills server with its sender.
            while (udpClient != null && Thread.CurrentThread.ThreadState == System.Threading.ThreadState.Running)
            {
                try
                {
                    Byte[] data = udpClient.Receive(ref server);
                    string str = Encoding.UTF8.GetString(data);

                    // Parsing runs on this thread and writes prices straight into the pages'
                    // config objects; only the UpdateForm call goes through the dispatcher.
                    HandleFutuPrice(str);

                    //UI线程显示数据  BegingInvoke把处理交给了ui线程，xaml的交互通常建议用这种方式
                    this.Dispatcher.BeginInvoke(UpdateFormDelegate, new object[] { "" });
                }
                catch (Exception e)
                {
                    // Any failure, including a non-numeric field in HandleFutuPrice, is logged,
                    // and the loop goes on to the next datagram.
                    MyClient.write_log(e.Message);
                }
            }
        }

        private void HandleFutuPrice(string strFutuPriceInfo)    //读取报价信息
        {
            //按报价的“，”，读取报价字段，然后寻找匹配的合约进行报价刷系
            string[] words = strFutuPriceInfo.Split(',');
            // Only messages of 48 or 49 comma-separated fields are used; anything else is ignored.
            if (words.Length != 48 && words.Length != 49)
            {
                return;
            }

            for (int i = 0; i < TradeList.Count; i++)
            {
                // The key is field 0 from its first ASCII letter onwards, digits included, so
                // '12ab123' gives 'ab123'.
                string key = "";
                bool bFound = false;
                string source = words[0];
                for (int j = 0; j < source.Length; j++)
                {
                    char ch = source[j];
                    if ((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z'))
                    {
                        bFound = true;
                    }

                    if (bFound)
                    {
                        key += ch;
                    }
                }
                if (key.CompareTo(TradeList[i].config.contract_code) == 0)
                {  
                    //更新TradePage中得compare，然后再由side来比较看该跳什么，以及是否要跳板
                    TradeList[i].config.dLastPrice = Convert.ToDouble(words[3]);
                    TradeList[i].config.dBuyHighPrice = Convert.ToDouble(words[4]);
                    TradeList[i].config.dSaleLowPrice = Convert.ToDouble(words[7]);

                    TradeList[i].config.dLimitedHighPrice = Convert.ToDouble(words[17]);
                    TradeList[i].config.dLimitedLowPrice = Convert.ToDouble(words[18]);
                    return;                    
                }
            }
        }

        /// <summary>
        /// Comma-terminated list of every contract code that got a tab, sent with each UDP message.
        /// </summary>
        string strFutuPriceInfo = "";
        double dXmulti = 1, dYmulti = 1;

        /// <summary>
        /// Builds a character with code 1, then ',1000|Verb|codes|0|'. The verb is Login for 0,
        /// KeepConnect for 1 and LogOut for 2, and any other tag sends an empty datagram. Example:
        /// tag 1 with codes 'ab123,' carries KeepConnect and 'ab123,'.
        /// </summary>
        private void UDPSend(int iTag)
        {
            string strData = "";

            switch (iTag)
            {
            case 0:
                strData = (char)0x01 + ",1000|Login|" + strFutuPriceInfo + "|0|";
                break;
            case 1:
                strData = (char)0x01 + ",1000|KeepConnect|" + strFutuPriceInfo + "|0|";
                break;
            case 2:
                strData = (char)0x01 + ",1000|LogOut|" + strFutuPriceInfo + "|0|";
                break;
            default:
                strData = "";
                break;
            }

            // Failures in encoding, port parsing or sending are logged and not rethrown, so
            // callers such as AddTabItem carry on.
            try
            {
                Byte[] sendMsg = Encoding.UTF8.GetBytes(strData);
                udpClient.Send(sendMsg, sendMsg.Length, MyClient.UDP_IP.strAddr, int.Parse(MyClient.UDP_IP.strPort));   //发送范围大一点，然后再TradePage中剔除不需要的报价
            }
            catch (Exception e)
            {
                MyClient.write_log(e.Message);
            }
        }

        /// <summary>
        /// Creates the market-data session from the account's credentials, broker ID and address,
        /// hooks its callbacks, then connects. Login and subscription follow from the callbacks.
        /// </summary>
        private void CTP_Price_Receive()
        {
            mdApi = new MdApi(MyClient.strFundAcc, MyClient.strPassword, MyClient.strBrokerID, MyClient.strCtpAddr);
            mdApi.OnFrontConnected += this.mdApi_OnFrontConnected;
            mdApi.OnFrontDisconnected += this.mdApi_OnFrontDisconnected;
            mdApi.OnRspUserLogin += this.mdApi_OnRspUserLogin;
            mdApi.OnRtnDepthMarketData += this.mdApi_OnRtnDepthMarketData;
            mdApi.OnRspUnSubMarketData += this.mdApi_OnRspUnSubMarketData;

            mdApi.Connect();
        }

        /// <summary>
        /// Each connect notification triggers a login with the stored credentials.
        /// </summary>
        private void mdApi_OnFrontConnected()
        {
            mdApi.UserLogin();
        }

        private void mdApi_OnFrontDisconnected(int nReason)
        {

        }

        delegate void SubFutuCodeInfoDelegate();
        /// <summary>
        /// When the last response reports ErrorID 0, subscription is posted to the UI thread. Any
        /// other response shows the error code and message.
        /// </summary>
        private void mdApi_OnRspUserLogin(ref CThostFtdcRspUserLoginField pRspUserLogin, ref CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast && pRspInfo.ErrorID == 0)
            {
                this.Dispatcher.BeginInvoke(new SubFutuCodeInfoDelegate(this.SubFutuCodeInfo));
            }
            else
            {
                MessageBox.Show(pRspInfo.ErrorID + ":" + pRspInfo.ErrorMsg);
            }
        }

        delegate void unSubFutuCodeInfoDelegate();
        private void mdApi_OnRspUnSubMarketData(ref CThostFtdcSpecificInstrumentField pSpecificInstrument, ref CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            if (bIsLast)
            {
                this.Dispatcher.BeginInvoke(new unSubFutuCodeInfoDelegate(this.unSubMarketData));
            }

        }

        private void mdApi_OnRtnDepthMarketData(ref CThostFtdcDepthMarketDataField pDepthMarketData)
        {
            string strInstrument = pDepthMarketData.InstrumentID;
            double dLastPrice = pDepthMarketData.LastPrice;
            double dBidPrice1 = pDepthMarketData.BidPrice1;
            double dAskPrice1 = pDepthMarketData.AskPrice1;
            double dLimitHigh = pDepthMarketData.UpperLimitPrice;
            double dLimitLow = pDepthMarketData.LowerLimitPrice;

            // A tick whose bid, last or ask price exceeds 100000000 is dropped outright.
            if (dBidPrice1 > 100000000 || dLastPrice > 100000000 || dAskPrice1 > 100000000)
            {
                return;
            }
            // A last price outside 0.001 to 9999999 also drops the tick. An out-of-range bid or
            // ask is instead replaced by the last price: a last of 3500 with an ask of 0 stores
            // 3500 as the ask.
            if (dLastPrice > 9999999 || dLastPrice < 0.001)
            {
                return;
            }
            if (dBidPrice1 > 9999999 || dBidPrice1 < 0.001)
            {
                dBidPrice1 = dLastPrice;
            }
            if (dAskPrice1 > 9999999 || dAskPrice1 < 0.001)
            {
                dAskPrice1 = dLastPrice;
            }
            // Updates every page with this code, unlike the UDP path, which stops at the first;
            // limit prices are stored unchecked.
            for (int i = 0; i < TradeList.Count; i++)
            {
                if (TradeList[i].config.contract_code.CompareTo(strInstrument) == 0)
                {
                    //更新TradePage中得compare，然后再由side来比较看该跳什么，以及是否要跳板
                    TradeList[i].config.dLastPrice = dLastPrice;
                    TradeList[i].config.dBuyHighPrice = dBidPrice1;
                    TradeList[i].config.dSaleLowPrice = dAskPrice1;
                    TradeList[i].config.dLimitedHighPrice = dLimitHigh;
                    TradeList[i].config.dLimitedLowPrice = dLimitLow;
                }
            }
        }

        private void unSubMarketData()
        {
        }

        /// <summary>
        /// Subscribes each code from strSqlCode in a separate call. Codes without a tab still get
        /// ticks, which then match no page.
        /// </summary>
        private void SubFutuCodeInfo()
        {
            foreach (string code in MyClient.strSqlCode.Keys)
            {
                mdApi.SubMarketData(new string[] { code });
            }
        }
#endregion

        #endregion

        /// <summary>
        /// Logs out of the trading client, then ends the process, which also stops the roll and UDP
        /// receive threads.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MyClient.client.Logout();

            System.Environment.Exit(0);
        }

        /// <summary>
        /// Opens SearchForm modally, centred on the screen.
        /// </summary>
        private void image1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            SearchForm windSearch = new SearchForm();
            windSearch.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            windSearch.ShowDialog();
        }

        private void image2_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            SettingForm winSetting = new SettingForm();
            winSetting.Parent_W = this;
            winSetting.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            winSetting.ShowDialog();
        }

        private void statuslabel_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// MyClient.IsMinSize mirrors whether the window is currently minimised.
        /// </summary>
        private void mainW_StateChanged(object sender, EventArgs e)
        {
            if (this.WindowState == System.Windows.WindowState.Minimized)
            {
                MyClient.IsMinSize = true;
            }
            else
            {
                MyClient.IsMinSize = false;
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// True while the compact layout is shown; tabControl1_SelectionChanged uses it to decide
        /// whether to show the previous and next buttons.
        /// </summary>
        public bool bSimple = false;
        /// <summary>
        /// Window size and position saved on entering simple mode and restored on leaving.
        /// </summary>
        double dPreWidth, dPreHeight, dPreLeft, dPreTop;
        /// <summary>
        /// Toggles between the full layout and a compact 275 by 380 one. Entering saves size,
        /// position and background so that leaving can restore them exactly.
        /// </summary>
        private void SimpleMode_OnClick(object sender, RoutedEventArgs e)
        {
            if (!bSimple)
            {
                dPreWidth = this.Width;
                dPreHeight = this.Height;
                dPreLeft = this.Left;
                dPreTop = this.Top;

                bOldBrush = this.Background;
                this.Width = 275;       
                this.Height = 380;
                // Moves the compact window 345 right and 141 down from the full window's corner.
                this.Left += 345;
                this.Top += 141;
                ImageBrush brbg = new ImageBrush();
                brbg.ImageSource = new System.Windows.Media.Imaging.BitmapImage(new System.Uri("SimpleUI.png", UriKind.Relative));
                this.Background = brbg;
                // Hides the grids and chart and shows the compact labels and images on every page.
                // Leaving does the reverse and sets scrollViewer1 back to 90.
                foreach (TradePage page in TradeList)
                {                    
                    page.LGrid.Visibility = Visibility.Hidden;
                    page.BGrid.Visibility = Visibility.Hidden;
                    page.ProfitChart.Visibility = Visibility.Hidden;

                    page.scrollViewer1.Height = 30;
                    page.HiddenLB1.Visibility = Visibility.Visible;
                    page.HiddenLB2.Visibility = Visibility.Visible;
                    page.HiddenLB3.Visibility = Visibility.Visible;
                    page.HiddenLB4.Visibility = Visibility.Visible;
                    page.HoldLB.Visibility = Visibility.Visible;
                    page.ProfitLB.Visibility = Visibility.Visible;
                    page.PriceLB.Visibility = Visibility.Visible;

                    page.UpImage.Visibility = Visibility.Visible;
                    page.DownImage.Visibility = Visibility.Visible;
                    page.StopImage.Visibility = Visibility.Visible;
                }

                // With tab headers hidden, navigation moves to FrontBtn and BackBtn, which appear
                // only where a previous or next tab exists.
                foreach (TabItem item in tabControl1.Items)
                {
                    item.Visibility = Visibility.Hidden;
                }

                if (tabControl1.Items.Count != 0)
                {
                    CodeLB.Visibility = Visibility.Visible;
                    FrontLB.Visibility = Visibility.Visible;
                    BackLB.Visibility = Visibility.Visible;
                    HiddenLabel.Visibility = Visibility.Visible;

                    if (tabControl1.SelectedIndex != 0)
                    {
                        FrontBtn.Visibility = Visibility.Visible;
                    }

                    if (tabControl1.SelectedIndex != tabControl1.Items.Count - 1)
                    {
                        BackBtn.Visibility = Visibility.Visible;
                    }
                }

                QryTradeBtn.Visibility = Visibility.Hidden;
                SettingBtn.Visibility = Visibility.Hidden;
                rollTextBlock.Visibility = Visibility.Hidden;
                SimpleMI.Header = "还原";
                bSimple = true;
                // The compact window is always on top; leaving resets Topmost from iFrontShown.
                this.Topmost = true;
            }
            else
            {
                this.Width = dPreWidth;
                this.Height = dPreHeight;
                this.Left = dPreLeft;
                this.Top = dPreTop;
                this.Background = bOldBrush;
                this.Margin = new Thickness(0, 0, 0, 0);
                foreach (TradePage page in TradeList)
                {
                    page.LGrid.Visibility = Visibility.Visible;
                    page.BGrid.Visibility = Visibility.Visible;
                    page.ProfitChart.Visibility = Visibility.Visible;
                    
                    page.scrollViewer1.Height = 90;
                    page.HiddenLB1.Visibility = Visibility.Hidden;
                    page.HiddenLB2.Visibility = Visibility.Hidden;
                    page.HiddenLB3.Visibility = Visibility.Hidden;
                    page.HiddenLB4.Visibility = Visibility.Hidden;
                    page.HoldLB.Visibility = Visibility.Hidden;
                    page.ProfitLB.Visibility = Visibility.Hidden;
                    page.PriceLB.Visibility = Visibility.Hidden;

                    page.UpImage.Visibility = Visibility.Hidden;
                    page.DownImage.Visibility = Visibility.Hidden;
                    page.StopImage.Visibility = Visibility.Hidden;
                }

                foreach (TabItem item in tabControl1.Items)
                {
                    item.Visibility = Visibility.Visible;
                }

                CodeLB.Visibility = Visibility.Hidden;
                FrontLB.Visibility = Visibility.Hidden;
                BackLB.Visibility = Visibility.Hidden;
                HiddenLabel.Visibility = Visibility.Hidden;

                FrontBtn.Visibility = Visibility.Hidden;
                BackBtn.Visibility = Visibility.Hidden;

                QryTradeBtn.Visibility = Visibility.Visible;
                SettingBtn.Visibility = Visibility.Visible;
                rollTextBlock.Visibility = Visibility.Visible;
                SimpleMI.Header = "简洁模式";
                bSimple = false;
                if (MyClient.config_info.iFrontShown == 1)
                {
                    this.Topmost = true;
                }
                else
                {
                    this.Topmost = false;
                }
            }
        }

        private void QueryPage_OnClick(object sender, RoutedEventArgs e)
        {
            // Topmost is dropped while the modal dialog is open and afterwards set from
            // iFrontShown again; in simple mode this replaces the forced Topmost with that
            // setting.
            Topmost = false;

            SearchForm windSearch = new SearchForm();
            windSearch.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            windSearch.ShowDialog();

            if (MyClient.config_info.iFrontShown == 1)
            {
                this.Topmost = true;
            }
            else
            {
                this.Topmost = false;
            }
        }

        private void SettingPage_OnClick(object sender, RoutedEventArgs e)
        {
            // Same Topmost handling as QueryPage_OnClick; the settings dialog gets this window as
            // Parent_W.
            Topmost = false;
            SettingForm winSetting = new SettingForm();
            winSetting.Parent_W = this;
            winSetting.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            winSetting.ShowDialog();

            if (MyClient.config_info.iFrontShown == 1)
            {
                this.Topmost = true;
            }
            else
            {
                this.Topmost = false;
            }
        }

        /// <summary>
        /// Last window size seen. Both are 0 until the first SizeChanged, which only records the
        /// size.
        /// </summary>
        double dOldHeight = 0, dOldWidth = 0;
        private void mainW_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            double dLeft = tabControl1.Margin.Left;
            double dRight = tabControl1.Margin.Right;
            double dTop = tabControl1.Margin.Top;
            double dBottom = tabControl1.Margin.Bottom;
            if (dOldHeight == 0 && dOldWidth == 0)
            {
                dOldHeight = this.ActualHeight;
                dOldWidth = this.ActualWidth;
                return;
            }
            // Vertical margins move by a seventh of the height change, and horizontal ones scale
            // with the width ratio. Example: height 700 to 770 adds 10 to top and bottom; width
            // 800 to 1000 turns a left margin of 40 into 50.
            dTop += (this.ActualHeight - dOldHeight) / 7;
            dBottom += (this.ActualHeight - dOldHeight) / 7;
            dLeft *= this.ActualWidth / dOldWidth;
            dRight *= this.ActualWidth / dOldWidth;

            // Ratios for this change alone, measured against the previous size rather than the
            // first.
            dXmulti = this.ActualWidth / dOldWidth;
            dYmulti = this.ActualHeight / dOldHeight;

            dOldHeight = this.ActualHeight;
            dOldWidth = this.ActualWidth;

            tabControl1.Margin = new Thickness(dLeft, dTop, dRight, dBottom);
        }

        private void mainW_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Moves to the previous tab, or reports that the first is already selected; the selection
        /// change then updates the labels.
        /// </summary>
        private void FrontBtn_Click(object sender, RoutedEventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                MessageBox.Show("当前已是第一个！");
            }
            else
            {
                tabControl1.SelectedIndex--;
            }
        }

        /// <summary>
        /// Moves to the next tab, or reports that the last is already selected.
        /// </summary>
        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            if (tabControl1.SelectedIndex == tabControl1.Items.Count - 1)
            {
                MessageBox.Show("当前已是最后一个！");
            }
            else
            {
                tabControl1.SelectedIndex++;
            }
        }

        /// <summary>
        /// Fills the compact-mode labels with the selected contract and its neighbours, reading
        /// TradeList by tab index, so both must be in the same order.
        /// </summary>
        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (tabControl1.Items.Count == 0)
            {
                CodeLB.Content = "";
                FrontLB.Content = "";
                BackLB.Content = "";
                HiddenLabel.Content = "";

                FrontBtn.Visibility = Visibility.Hidden;
                BackBtn.Visibility = Visibility.Hidden;

                return;
            }

            // Setting the index to 0 raises this handler again before the code below continues
            // with index 0.
            if(tabControl1.SelectedIndex < 0)
            {
                tabControl1.SelectedIndex = 0;
            }
            CodeLB.Content = TradeList[tabControl1.SelectedIndex].config.contract_name;            
            HiddenLabel.Content = TradeList[tabControl1.SelectedIndex].config.contract_code;

            // A single tab has no neighbours; at either end only the inward neighbour is named.
            // The buttons are shown only in simple mode but hidden in either mode.
            if (tabControl1.Items.Count == 1)
            {
                FrontBtn.Visibility = Visibility.Hidden;
                BackBtn.Visibility = Visibility.Hidden;

                FrontLB.Content = "";
                BackLB.Content = "";

            }
            else if (tabControl1.SelectedIndex == 0)
            {
                FrontBtn.Visibility = Visibility.Hidden;
                if (bSimple)
                {
                    BackBtn.Visibility = Visibility.Visible;
                }

                FrontLB.Content = "";
                BackLB.Content = TradeList[tabControl1.SelectedIndex + 1].config.contract_name;
            }
            else if (tabControl1.SelectedIndex == tabControl1.Items.Count - 1)
            {
                if (bSimple)
                {
                    FrontBtn.Visibility = Visibility.Visible;
                }
                BackBtn.Visibility = Visibility.Hidden;

                FrontLB.Content = TradeList[tabControl1.SelectedIndex - 1].config.contract_name;
                BackLB.Content = "";

            }
            else
            {
                if (bSimple)
                {
                    FrontBtn.Visibility = Visibility.Visible;
                    BackBtn.Visibility = Visibility.Visible;
                }

                FrontLB.Content = TradeList[tabControl1.SelectedIndex - 1].config.contract_name;
                BackLB.Content = TradeList[tabControl1.SelectedIndex + 1].config.contract_name;
            }
        }

        delegate void ReportDelegate(string strMsg);

        private void DoReport(string strMsg)
        {
            ReportLB.Content = strMsg;
        }

        /// <summary>
        /// Posts the text to ReportLB through the dispatcher and returns without waiting, so
        /// callers need not be on the UI thread.
        /// </summary>
        public void UpdateReportLB(string strMsg)
        {           
            this.Dispatcher.BeginInvoke(new ReportDelegate(this.DoReport), new object[] { strMsg });
        }

    }
}

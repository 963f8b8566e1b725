/*
 * Holds the client's shared state as static fields of MyClient and wraps a remote order service
 * reached through an Ice Glacier2 router. ClientAPI.start or a ReConnect must succeed before any
 * wrapper is used, since each one calls through the order proxy they set, and most wrappers turn
 * an exception into a negative return code. Order reports arrive two ways: QueryOrder polls a
 * batch and writes the results into MyClient.ReportInfos, while ReportStart subscribes a ReportApi
 * servant whose pushed reports queue in MyClient.rslist until the RealBackFresh worker moves them
 * into ReportInfos. Both collections are shared across threads and locked on themselves. Two file
 * loggers and the per-contract and per-order data classes sit alongside.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using System.Windows;

using System.Windows.Controls;


using System.Runtime.InteropServices;


namespace QuickOpen
{
    /// <summary>
    /// Every member is static, so these fields act as globals that the UI, the Ice dispatch threads
    /// and the report worker all read and write.
    /// </summary>
    public class MyClient
    {
        // 获取机器毫秒数
        [DllImport("kernel32.dll", EntryPoint = "GetTickCount", SetLastError = true)]
        public static extern UInt32 GetTickCount();

        #region 写日志

        // 写入错误日志
        public static void write_log(string strErrInfo)
        {
            // 先判断路径是否存在
            if (!System.IO.Directory.Exists("./error"))
            {
                // The path is relative, so the folder is created under the process's current
                // working directory, which need not be the executable's folder.
                System.IO.Directory.CreateDirectory("./error");
            }

            System.IO.StreamWriter sw;
            // One error file per day, named yyyyMMdd.
            string sfilename = "./error/" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            // One file per day: the first write of a day creates it and later writes append, so
            // earlier entries are kept.
            if (System.IO.File.Exists(sfilename))
            {
                // 如果文件存在就打开，然后在后面添加记录
                sw = System.IO.File.AppendText(sfilename);
            }
            else
            {
                // 如果文件不存在就创建
                sw = System.IO.File.CreateText(sfilename);
            }

            // Only the time of day is written, in the current culture's short time format, because
            // the date is already in the file name.
            sw.WriteLine(DateTime.Now.ToShortTimeString() + " ：\t" + strErrInfo);

            // Closing flushes the line and releases the file so the next call can open it again.
            sw.Close();
        }

        #endregion

        //获得总收益
        public static double GetTotalProfit()
        {
            // DateTime.Now is read once so the year, month and day all come from the same moment.
            DateTime now = DateTime.Now;    
            // Year*10000 + Month*100 + Day packs the date into an eight-digit yyyyMMdd integer;
            // month 3 and day 7, for example, add 307 to Year*10000. It is sent as both begin and
            // end date, so only today's business is summed.
            int instDate = now.Year * 10000 + now.Month * 100 + now.Day;
            int iSvrStmt = -1;
            int iRetCode = -1;
            String strSvrErrInfo = "";
            string str_ret_xml = "";
            System.IO.StringReader stringReader = null;
            System.Xml.XmlTextReader xmlReader = null;
            // This local hides the static MyClient.dProfit field, which this method never updates.
            double dProfit = 0;
            try
            {
                // Once DBExecProc has run, each path frees this handle before returning or parsing
                // the reply.
                iSvrStmt = SqlClient.client.DBCreateStoredProc("pd_get_businessinfo");
                SqlClient.client.DBAddSqlParameter(iSvrStmt, "begin_date", SqlServer.ParameterDirection.Input, instDate.ToString());
                SqlClient.client.DBAddSqlParameter(iSvrStmt, "end_date", SqlServer.ParameterDirection.Input, instDate.ToString());
                SqlClient.client.DBAddSqlParameter(iSvrStmt, "fund_account", SqlServer.ParameterDirection.Input, strFundAcc);
                SqlClient.client.DBAddSqlParameter(iSvrStmt, "contract_code", SqlServer.ParameterDirection.Input, "");
                iRetCode = SqlClient.client.DBExecProc(iSvrStmt, out strSvrErrInfo, out str_ret_xml);
                // A negative code is a failure and a zero code is taken as no rows; both return 0
                // without parsing anything.
                if (iRetCode < 0)
                {
                    SqlClient.client.DBFreeProc(iSvrStmt);
                    return dProfit;
                }

                if (0 == iRetCode)
                {
                    SqlClient.client.DBFreeProc(iSvrStmt);
                    return dProfit;
                }

                SqlClient.client.DBFreeProc(iSvrStmt);
                System.Data.DataSet dstemp = new System.Data.DataSet();
                stringReader = new System.IO.StringReader(str_ret_xml);
                xmlReader = new System.Xml.XmlTextReader(stringReader);
                // The reply is an XML document loaded into a DataSet; the code reads its first
                // table, whose rows carry open_time and profit columns.
                dstemp.ReadXml(xmlReader);

                if (dstemp.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dstemp.Tables[0].Rows.Count; i++)
                    {
                        // Only rows whose open_time is nonzero add their profit to the sum.
                        if (Convert.ToInt64(dstemp.Tables[0].Rows[i]["open_time"]) != 0)
                        {
                            dProfit += Convert.ToDouble(dstemp.Tables[0].Rows[i]["profit"].ToString());
                        }
                    }

                    dstemp.Clear();
                }
            }
            catch
            {

            }

            // Any exception, including a reply without tables, is swallowed and the total reached
            // so far is returned, so a failure partway through yields a partial sum.
            return dProfit;
        }      

        // 临时账户密码
        public static string strFundAcc = "", strPassword = "";

        // 客户所在的交易所帐号.
        public static string strCzceAcc = "", strDceAcc = "", strShfeAcc = "", strCffexAcc = "",strEnableCode = "";

        // CTP 交易服务器地址
        public static string strCtpAddr = "", strBrokerID = "";
        public static double dProfit = 0;
        public static double dEnableBalance = 0;
        //登陆地址
        public static List<string> loginsitelist = new List<string> { };
        //代码列表
        public static List<string> strCodeList = new List<string> { };

        public static Dictionary<string, string> strSqlCode = new Dictionary<string, string> { };

        public static List<Code_Info> Code = new List<Code_Info> { };//代码
        public static List<Status_Info> Status = new List<Status_Info> { };//状态
        public static bool bSimple = false;

       public static List<KeyValuePair<string, string>> keyinfo = new List<KeyValuePair<string, string>> { };//快捷键
       public static List<KeyValuePair<int, string>> KeyType = new List<KeyValuePair<int, string>> { };//快捷键类型
        public static string strSelectedName = "";   // 当前选中的界面


        public static Ip_Info UDP_IP;
        public static Ip_Info Login_IP;
        public static Config_Info config_info;
        public static string strUrl;
        /// <summary>
        /// Set from the Ice.Default.Router property only by start; neither ReConnect changes it.
        /// </summary>
        public static string strIceUrl;
        
        /// <summary>
        /// QueryOrder and RealBackFresh both dereference this without a null check, one to post
        /// text and one to walk TradeList, so it must be set before either runs.
        /// </summary>
        public static MainWindow mainUI;

        public static ClientAPI client;
        public static string strSeriesType;

        public static bool bIgnoreCheck = false;

        // 排序对象 ID号 依旧在OrderList里面 这里只存回报结果
        public static Dictionary<int, ReportInfo> ReportInfos = new Dictionary<int, ReportInfo>(); 

        /// <summary>
        /// Written by ReportApi.LoginCallBack before that method signals LoginSet.
        /// </summary>
        public static int iLoginStatus = 0;         // 0 loginning , 1 success , -1 error
        public static string strLoginErrInfo = "";

       public static int iSecondary = 0;          //加强监控的时间

        // 是不是小窗体
        public static bool IsMinSize = false;

        // 异步线程... 回报... 防止用户使用过程中的一些问题
        public static System.Threading.AutoResetEvent LoginSet = new System.Threading.AutoResetEvent(false);
        /// <summary>
        /// Auto-reset: each Set releases one WaitOne in RealBackFresh and then resets, so several
        /// Sets before the worker waits again count as one wake-up.
        /// </summary>
        public static System.Threading.AutoResetEvent RealBackSet = new System.Threading.AutoResetEvent(false);

        /// <summary>
        /// ReportStart assigns a new thread over RealBackFresh here.
        /// </summary>
        public static System.Threading.Thread RealBackThread;

        public static bool bThreadSet = false;

        /// <summary>
        /// 当前选择的界面
        /// </summary>
        public static TradePage OldPage;          // 记录之前的选择界面

        /// <summary>
        /// 作为被动回报的保存点
        /// </summary>
        public static List<QuickOrder.ReportStruct> rslist = new List<QuickOrder.ReportStruct>();
        public static int iReportCount = 0;
        public static int iReportMaxSize = 0;
    }

    /// <summary>
    /// Per-contract record holding market prices, order and stop limits, step settings, the
    /// contract's orders and the aggregates of its open position.
    /// </summary>
    public class Code_Info //代码
    {
        public string exchange_type = "";//交易所类型
        public string contract_name = "";//合约名称
        public string contract_type = "";//合约类型
        public string contract_code = "";//合约代码
        public double futu_price_step;//最小变动单位
        public double futu_average_price = 0.0;//综合均价

        public int iStopWinStep = -1; //止盈步数到达    注意这个东西 做初始化比较用的 -1就是不生效

        public int iStopLoseStep = -1;//止损步数到达  注意这个东西 做初始化比较用的 -1就是不生效

        public double stopwin_limited = 0.0;//最大止盈投入预算上限 
        public double stoplose_limited = 0.0;//最大止损投入预算上限

        public double order_limited = 0;//下单数上限
     
        public int iBS = 0; 
        public int iQueryType = 0; // 查询类别

        public int iKey = 1; // 1 键可点击 2 键可点击

        public int iOrderNo = 0;

        // 实际下单点数
        public double dEntrustStopWin = 0;
        public double dEntrustStopLose = 0;

        // 如果当手数个数变化了 该值也应该变化 注意
        public int iAmountPerHand = 0;              // 每手多少数额

        public double dOpenBailRatio = 0;           // 开仓保证金比例
        public double dLastPrice = 0;               // 最新价
        public double dBuyHighPrice = 0;            // 买入highprice
        public double dSaleLowPrice = 0;            // 卖出lowprice
        public double dLimitedHighPrice = 0;        // 涨停价
        public double dLimitedLowPrice = 0;         // 跌停价

        /// <summary>
        /// Orders placed on this contract, each with its own stop points and key-point lists.
        /// </summary>
        public List<OrderValue> OrderList = new List<OrderValue> { };//单子
        
        public double dProfit;                      // 当前盈亏 

        public int iTotalHold = 0;                  // 当前代码下总共持仓

        public double dAvgHoldPrice = 0;            // 持仓均价

        public double dAvgStopWin = 0;              // 平均止盈点

        public double dAvgStopLose = 0;             // 平均止损点

        public double dAvgStopWinPrice = 0;         // 平均止盈价

        public double dAvgStopLosePrice = 0;        // 平均止损价

        public int iMaxExchange = 0;                // 实际下单成交数

        public int iMaxReal = 0;                    // 当前可建仓手数
    }

    /// <summary>
    /// One order with its stop points, direction, profit and the step-to-point lists used for its
    /// lines.
    /// </summary>
    public class OrderValue 
    {
        public bool bRollBack = false;//是否开启倒补单
        public int iQueryType = 0; // 查询类别
        public int iOrderNo = 0;//下单号
        public double dStopWin = 0.0;
        public double dStopLose = 0.0;
        public int iBS = 0;
        public double dProfit = 0.0;

        public List<KeyValuePair<int, double>> KeyLine = new List<KeyValuePair<int, double>> { }; //斜线 >60的为浮动线上关键点
        public List<KeyValuePair<int, double>> KeyStopWin = new List<KeyValuePair<int, double>> { };//盈利 赢利步数 对应赢利点数的
        public List<KeyValuePair<int, double>> KeyStopLose = new List<KeyValuePair<int, double>> { };//亏损 赢利步数 对应亏损点数的

    }

    public class Status_Info //画图记录 画斜线用的
    {
        public int iStopWinStep = -1; //止盈步数到达    注意这个东西 做初始化比较用的 -1就是不生效
        public int iStopLoseStep = -1;//止损步数到达  注意这个东西 做初始化比较用的 -1就是不生效
        public string strStatus;


    }

    // 回报信息存储结构
    public class ReportInfo
    {
        public QuickOrder.ReportStruct rs;
        /// <summary>
        /// Tick count from GetTickCount at the last write: milliseconds since system start as a
        /// 32-bit value, which wraps to zero after about 49.7 days.
        /// </summary>
        public uint uPreTime;  // 存储点的时间

        /// <summary>
        /// QueryOrder writes 0 here for a polled result; RealBackFresh writes 8 for a pushed
        /// report.
        /// </summary>
        public int iStatus;
    }

    /// <summary>
    /// Wraps one Ice communicator, one Glacier2 router session and one QuickOrder publisher proxy;
    /// start and both ReConnect overloads replace all three.
    /// </summary>
    public class ClientAPI
    {
        Ice.Communicator communicator;
        Glacier2.RouterPrx router;
        private QuickOrder.PublisherPrx order;

        /// <summary>
        /// Order numbers gathered across QueryOrder calls until a batch of iPreCount is complete.
        /// </summary>
        private List<int> NumList = new List<int>();

        private int iPreCount;

        /// <summary>
        /// Read and written only inside RealBackFresh, where it brackets one pass over the queued
        /// reports.
        /// </summary>
        private bool bWaiting;     // 是否排序判断过程中

        public ClientAPI()
        {

        }

        //初始化
        public int start(out string strErrInfo)
        {
            strErrInfo = "";
            int iRetCode = 0;
            try
            {
                Ice.InitializationData id = new Ice.InitializationData();
                id.properties = Ice.Util.createProperties();
                // Reads config.client from the working directory; a missing or unreadable file
                // throws, and start returns -1 with the exception text.
                id.properties.load("config.client");

                MyClient.strIceUrl = id.properties.getProperty("Ice.Default.Router");

                communicator = Ice.Util.initialize(id);

                Ice.RouterPrx defaultRouter = communicator.getDefaultRouter();
                // checkedCast contacts the router, so an unreachable router fails here instead of
                // on a later call.
                router = Glacier2.RouterPrxHelper.checkedCast(defaultRouter);
                // Opens the Glacier2 session with an empty user id and password; the returned
                // session proxy is not kept.
                router.createSession("", "");

                //新建提交服务器,由服务器提供查询委单服务 
                order = QuickOrder.PublisherPrxHelper.uncheckedCast(communicator.stringToProxy("quickorder"));
            }
            catch (Exception ex)
            {
                iRetCode = -1;
                strErrInfo = ex.ToString();
            }

            return iRetCode;
        }


        //登录 
        public int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc,
            out string strShfeAcc, out string strCffexAcc, out string strEnableCode, out string strErrInfo)
        {
            int iRetCode = 0;

            strCzceAcc = "";
            strDceAcc = "";
            strShfeAcc = "";
            strCffexAcc = "";
            strEnableCode = "";
            strErrInfo = "";

            //同步登录 
            try
            {
                // Blocks until the server answers. The four exchange account outputs come from the
                // server, while strEnableCode is not passed to it and stays empty.
                iRetCode = order.Login(strFundAcc, strPassword, out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc, out strErrInfo);
            }
            catch (Exception e)
            {
                iRetCode = -1;
                strErrInfo = e.ToString();
            }

            return iRetCode;
        }

        //下单 
        public int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword,
                int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo)
        {
            // Returns the server's code and puts the new order number in iOrderNo; on any
            // exception a fixed network-failure message replaces strErrInfo.
            int iRetCode = 0;
            iOrderNo = 0;
            strErrInfo = "";

            //同步下单 

            try
            {
                iRetCode = order.InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, //合约编码,资金账号,交易所类型，后三个根据类型选择性填写
                    iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNo, out strErrInfo); //点数,开平仓方向 1-开仓 2-平仓 ,止损点数, 止盈点数 1-时价报单 2-倒补单,1-止损 2-止盈 3-止损止盈 4-不止损止盈（更改为使用Info）  
            }
            catch 
            {
                    iRetCode = -1;
                    strErrInfo = "下单失败,请检查网络连接!";
                }

            return iRetCode;
        }

        // 查询
        public int QueryOrder(int iOrderNo, int iCount, out string strErrInfo)
        {
            // Gathers iCount order numbers over iCount calls and contacts the server only on the
            // call that completes the batch. With iCount 3, calls one and two add their numbers
            // and return 0; call three adds its number, queries all three and clears the list.
            int iRetCode = 0;

            strErrInfo = "";

            // 一旦不相等 视为没有管理
            if (iPreCount != iCount)
            {
                // A new batch size discards the numbers already gathered for the old size.
                NumList.Clear();  // 清除所有
            }
            iPreCount = iCount;

            // The list is cleared after every query, so this holds at entry only when iCount is 0,
            // and a batch size of 0 never queries.
            if (NumList.Count == iCount)
            {
                return 0;
            }
            NumList.Add(iOrderNo);
            if (NumList.Count != iCount)
            {
                return 0;
            }

            // The array keeps the order in which numbers arrived, and results are matched to
            // requests by position in it.
            int[] OrderList = new int[NumList.Count];
            for (int i = 0; i < NumList.Count; i++)
            {
                OrderList[i] =  NumList[i];
            }


            // 同步查询
            try
            {
                QuickOrder.ReportStruct[] rs = null;
                iRetCode = order.QueryOrder(OrderList, out rs, out strErrInfo);

                if (iRetCode == 0)  // 成功查询
                {
                    // 反馈至程序
                    for (int iLp = 0; iLp < rs.Length; iLp++)
                    {
                        // A result is used only when its order number equals the requested number
                        // at the same index; results in other positions are skipped.
                        if (rs[iLp].iOrderNo == OrderList[iLp])
                        {
                            try
                            {
                                // Locked on the dictionary itself, as RealBackFresh does, because
                                // both threads write it.
                                lock (MyClient.ReportInfos)
                                {
                                    if (MyClient.ReportInfos.ContainsKey(OrderList[iLp]))
                                    {
                                        MyClient.ReportInfos[OrderList[iLp]].rs = rs[iLp];
                                        MyClient.ReportInfos[OrderList[iLp]].uPreTime = MyClient.GetTickCount();
                                    }
                                    else
                                    {
                                        ReportInfo ri = new ReportInfo();
                                        ri.rs = rs[iLp];
                                        ri.uPreTime = MyClient.GetTickCount();
                                        
                                        ri.iStatus = 0;
                                        MyClient.ReportInfos.Add(OrderList[iLp], ri);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("==||= QueryOrder ==> " + ex.Message);
                            }

                            // Posts one line per accepted result to the UI; an exception here
                            // reaches the outer handler and makes the method return -2.
                            MyClient.mainUI.UpdateReportLB( DateTime.Now.ToString("HH:mm:ss") + " 主动查询：iOrderNo= " + OrderList[iLp]
                            + " dHoldPrice= " + rs[iLp].dHoldPrice + " dDropPrice= " + rs[iLp].dDropPrice + " 委托号： " + rs[iLp].iEntrustNo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // -2 separates a failed query from the -1 that the other wrappers use.
                iRetCode = -2;
            }
            
            // Cleared after every batch that was sent, whether it succeeded or not, so the next
            // call starts a new batch.
            NumList.Clear();
            return iRetCode;
        }

        //止损 
        public int StopOrder(int iOrderNo, out string strErrInfo)
        {
            int iRetCode = 0;

            strErrInfo = "";

            //同步止损
            try
            {
                // On exception only the code changes; strErrInfo stays empty.
                iRetCode = order.StopOrder(iOrderNo, out strErrInfo);
            }
            catch 
            {
                iRetCode = -1;
            }

            return iRetCode;
        }

        public int MultiStopOrder(int[] OrderNos, out string strErrInfo)
        {
            int iRetCode = 0;

            // Failure text is set first; a call that completes replaces it with the server's text.
            strErrInfo = "清盘失败,请检查网络连接!";

            //同步止损
            try
            {
                iRetCode = order.MultiStopOrder(OrderNos, out strErrInfo);
            }
            catch 
            {
                iRetCode = -1;
            }

            return iRetCode;
        }

        //实时查询 
        public int QueryReal(string strFundAcc, string strPassword, out QuickOrder.REALINFO[] RealInfoSeq, out string strErrInfo)
        {
            int iRetCode = 0;

            strErrInfo = "";
            RealInfoSeq = null;

            //同步实时查询
            try
            {
                // RealInfoSeq stays null unless the server call completes.
                iRetCode = order.QueryReal(strFundAcc, strPassword, out RealInfoSeq, out strErrInfo);
            }
            catch
            {
                iRetCode = -1;
            }

            return iRetCode;
        }

        /// <summary>
        /// Appends a timestamped line to a per-day file under ./log using Encoding.Default; any
        /// error, such as a file it cannot write, is swallowed and nothing is logged.
        /// </summary>
        public static void WriteLogToFile(string text)
        {
            // 先判断路径是否存在
            if (!System.IO.Directory.Exists("./log"))
            {
                System.IO.Directory.CreateDirectory("./log");
            }
            
            // ToLongDateString follows the current culture, so the file name's wording differs
            // between locales.
            string filename = "./log/" + DateTime.Now.ToLongDateString() + ".txt";
            // 写日志
            System.IO.StreamWriter s_wr;
            try 
            {
                s_wr = new System.IO.StreamWriter(filename, true, System.Text.Encoding.Default);
                // The Chinese unit characters are literal text in the format, so the prefix reads
                // as hours, minutes, seconds and milliseconds, each followed by its unit.
                s_wr.WriteLine(DateTime.Now.ToString("HH点mm分ss秒fff毫秒 ") + text);
                s_wr.Flush();
                if (s_wr != null) 
                {
                    s_wr.Close();
                }
            }
            catch (Exception)
            {
            }
        }


        //可用资金 
        public int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance,
                out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo)
        {
            int iRetCode = 0;

            dEnableBalance = 0;
            dCurrBalance = 0;
            strErrInfo = "";
            iTimeType = 0;
            strTimeInfo = "";

            try
            {
                // Besides the two balances, the server returns a time type code and time text.
                iRetCode = order.QueryBalance(strFundAcc, strPassword, out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo);
            }
            catch {
                iRetCode = -1;
            }
            
            return iRetCode;
        }

        //保证金 
        public int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio,

            out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo)
        {
            int iRetCode = 0;

            // All seven numeric outputs stay 0 if the call throws.
            iAmountPerHand = 0;
            dOpenBailRatio = 0;
            dOpenBailBalance = 0;
            dDropBailRatio = 0;
            dDropBailBalance = 0;
            dDropcuBailRatio = 0;
            dDropcuBailBalance = 0;
            strErrInfo = "";

            //同步保证金请求 
            try
            {
                iRetCode = order.QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance,
                    out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo);
            }
            catch{
                iRetCode = -1;
            }

            return iRetCode;
        }

        //撤销倒补单点 
        public int RollBackOrder(string strFundAcc, string strCode,int iPty)
        {
            // This wrapper carries no error text, so callers see only the code.
            int iRetCode = -1;
            //同步清楚指定报单倒补单点 
            try
            {
                iRetCode = order.RollBackOrder(strFundAcc, strCode,iPty);
            }
            catch
            {
                iRetCode = -1;
            }

            return iRetCode;
        }

        public int GetOrderNo(string strFundAcc,out int iOrderType,out QuickOrder.OrderInfo[] orderInfos)
        {
            orderInfos = null;
            iOrderType = 0;
           int iRetCode = -1;
            // The server's error text goes into this local and is discarded.
            string errInfo="";
              try
              {
              iRetCode = order.QueryOrderNo(strFundAcc, out iOrderType, out orderInfos, out errInfo);
            }
            catch(Exception ex)
            {
            Console.WriteLine(ex.Message);
            iRetCode = -1;
            }
            return iRetCode;
        }

        
        public int  HeartBeat(out string strErrInfo)
        {
            int iRetCode=0;
            strErrInfo="";
            try
            {
            // The account sent is MyClient.strFundAcc, not a parameter.
            iRetCode= order.HeartBeat(MyClient.strFundAcc, out strErrInfo);
            }
            catch
            {
            iRetCode=-1;
            }

           return iRetCode;
        }

        /// <summary>
        /// Ends the old session and destroys the old communicator, ignoring errors from either, so
        /// a dead connection cannot stop the rebuild.
        /// </summary>
        public int ReConnect(string strIPAddress,string strPort)
        {
            if (router != null)
            {
                try
                {
                    router.destroySession();
                }
                catch { }

                router = null;
            }
            if (communicator != null)
            {
                try
                {
                    communicator.destroy();
                }
                catch { }
                communicator = null;
            }

            try
            {
                Ice.InitializationData id = new Ice.InitializationData();
                id.properties = Ice.Util.createProperties();
                // Locator tracing is turned on for the communicator built by this overload only.
                id.properties.setProperty("Ice.Trace.Locator", "1");
                // The router endpoint is built from the arguments and config.client is not read;
                // port "4063" and host H, for example, give "DemoGlacier2/router:tcp -p 4063 -h
                // H".
                id.properties.setProperty("Ice.Default.Router", "DemoGlacier2/router:tcp -p " + strPort + " -h " + strIPAddress);
                communicator = Ice.Util.initialize(id);
                Ice.RouterPrx defaultRouter = communicator.getDefaultRouter();
                router = Glacier2.RouterPrxHelper.checkedCast(defaultRouter);
                router.createSession("", "");
                order = QuickOrder.PublisherPrxHelper.uncheckedCast(communicator.stringToProxy("quickorder"));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // After a failure, order still refers to a proxy of the destroyed communicator, so
                // wrapper calls fail with their error codes until a reconnect succeeds.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Same teardown and rebuild, but settings come from config.client again, as in start;
        /// MyClient.strIceUrl is not refreshed.
        /// </summary>
        public int ReConnect()
        {
            if (router != null)
            {
                try
                {
                    router.destroySession();
                }
                catch { }
                
                router = null;
            }
            if (communicator != null)
            {
                try
                {
                    communicator.destroy();
                }
                catch { }
                communicator = null;
            }

            try
            {                
                Ice.InitializationData id = new Ice.InitializationData();
                id.properties = Ice.Util.createProperties();               
                id.properties.load("config.client");
                communicator = Ice.Util.initialize(id);
                Ice.RouterPrx defaultRouter = communicator.getDefaultRouter();
                router = Glacier2.RouterPrxHelper.checkedCast(defaultRouter);
                
                router.createSession("", "");
                order = QuickOrder.PublisherPrxHelper.uncheckedCast(communicator.stringToProxy("quickorder"));                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return -1;
            }
            return 0;
        }

        public int Logout()
        {
            int iRetCode = 0;
            try
            {
                // Logs out the account held in MyClient.strFundAcc.
                iRetCode = order.Logout(MyClient.strFundAcc);
            }
            catch 
            {
                iRetCode = -1;
            }

            return iRetCode;
        }

        // 开启回报监控
        public int ReportStart(out string strErrInfo)
        {
            // Subscribes a new ReportApi servant to the InfoReport topic so that pushed reports
            // and login results arrive on Ice dispatch threads. It returns -1 only when the topic
            // manager proxy cannot be parsed; other failures propagate as exceptions.
            Console.WriteLine("=== Report Function Start ===");
           
           string topicName = "InfoReport";
           string id = null;
           string bType = "None";

           bool bBatch = false;

           strErrInfo = "";


           Ice.InitializationData initData = new Ice.InitializationData();
           initData.properties = Ice.Util.createProperties();
           initData.properties.load("config.sub");
           // The subscriber has a communicator of its own, so ReConnect, which destroys the
           // communicator field, leaves report delivery running.
           Ice.Communicator reportCommunicator = Ice.Util.initialize(initData);


           // Read from config.sub; when the property is absent, getProperty returns an empty
           // string.
           string manager = initData.properties.getProperty("TopicManager.Proxy");
           
           IceStorm.TopicManagerPrx topicManager = null;
           try
           {
               // uncheckedCast does not contact the manager, and an empty proxy string yields
               // null, which the check below only logs.
               topicManager = IceStorm.TopicManagerPrxHelper.uncheckedCast(reportCommunicator.stringToProxy(manager));
           }
            catch {
                strErrInfo = "网络配置异常";
                return -1;
            }

            if( topicManager == null )
            {
                Console.WriteLine("invalid proxy");
            }

            IceStorm.TopicPrx topic = null;
            try
            {
                // Uses the topic if the IceStorm service already has it and creates it otherwise.
                topic = topicManager.retrieve(topicName);
            }
            catch (IceStorm.NoSuchTopic)
            {
                // The topic hasn't been created yet.
                try
                {
                    topic = topicManager.create(topicName);
                }
                catch (IceStorm.TopicExists)
                {
                    // This could occur in a race condition.
                    Console.WriteLine("temporary error. try again.");
                }
            }

           // The adapter takes its endpoints from the InfoReport.Subscriber properties in
           // config.sub.
           Ice.ObjectAdapter adapter = reportCommunicator.createObjectAdapter("InfoReport.Subscriber");

           // id is null, so each call gets a fresh UUID name and registers a separate subscriber.
           Ice.Identity subId = new Ice.Identity(id, "");
           if(subId.name == null)
           {
               subId.name = Ice.Util.generateUUID();
           }
           Ice.ObjectPrx subscriber = adapter.add(new ReportApi(), subId);

           System.Collections.Generic.Dictionary<string, string> qos = new System.Collections.Generic.Dictionary<string, string>();
           // With bType "None" and bBatch false, the proxy becomes oneway and qos stays empty, so
           // the service sends reports without waiting for replies.
           if(bType.Equals("Datagram"))
           {
               if(bBatch)
               {
                   subscriber = subscriber.ice_batchDatagram();
               }
               else
               {
                   subscriber = subscriber.ice_datagram();
               }
           }
           else if(!bType.Equals("Twoway"))
           {
               if(bType.Equals("Ordered"))
               {
                   qos["reliability"] = "ordered";
               }
               else if(bType.Equals("Oneway") || bType.Equals("None"))
               {
                   if(bBatch)
                   {
                       subscriber = subscriber.ice_batchOneway();
                   }
                   else
                   {
                       subscriber = subscriber.ice_oneway();
                   }
               }
           }

           try
           {
               // The returned publisher proxy is not kept, because this client only receives.
               topic.subscribeAndGetPublisher(qos, subscriber);
           }
           catch(IceStorm.AlreadySubscribed) 
           {
              // If we're manually activating objects and the
              // subscriber is persistent then it's possible that the
              // object may already be registered after the adapter
              // was activated.
              if(id == null)
              {
                  // id is always null here, so AlreadySubscribed always propagates to the caller.
                  throw;
              }
              Console.Out.WriteLine("reactivating persistent subscriber");
           } 

           // ReportOrder and LoginCallBack calls are dispatched only after activation, which
           // follows the subscription.
           adapter.activate();
           Console.WriteLine("=== Report Start ===");

           // The thread is created here but not started by this method.
           MyClient.RealBackThread = new System.Threading.Thread(RealBackFresh);

           return 0;
        }


        // 进程调用
        private void RealBackFresh()
        {
            // Runs for the life of the process. Each wake-up makes one pass over every order on
            // every TradeList page, copies the queued report for that order into ReportInfos with
            // iStatus 8, then removes from rslist the reports that were queued when it began.
            while(true)
            { 
                // An infinite wait always returns true, so each Set of RealBackSet produces one
                // wake-up.
                if( MyClient.RealBackSet.WaitOne(System.Threading.Timeout.Infinite) )
                {            
                    // A wake-up that finds the queue empty goes straight back to waiting.
                    if(MyClient.rslist.Count == 0)
                    {
                        continue;
                    }
                    
                     // 正式开启实时监控
                    if(bWaiting == false)
                    {
                        bWaiting = true;
                        // Only the reports queued now are removed after the pass. One that comes
                        // or replaces another during the pass waits for the next wake-up.
                        List<QuickOrder.ReportStruct> seen;
                        lock(MyClient.rslist)
                        {
                            seen = new List<QuickOrder.ReportStruct>(MyClient.rslist);
                        }
                        // Walks every page in the UI's TradeList and, inside it, every order in
                        // the page's config.OrderList.
                        for(int i = 0 ; i < MyClient.mainUI.TradeList.Count ; i++ )
                        {
                            bool bFind = false;  // 监控过程中Output 
                            for(int ii = 0 ; ii < MyClient.mainUI.TradeList[i].config.OrderList.Count ; ii++)
                            {
                                QuickOrder.ReportStruct rs;
                                int iOrderNo = -1;
                                try
                                {
                                    // If this throws, iOrderNo stays -1. ReportOrder never queues
                                    // order number -1, so the lookup then finds nothing.
                                    iOrderNo = MyClient.mainUI.TradeList[i].config.OrderList[ii].iOrderNo;
                                }
                                catch(Exception ex)
                                {
                                Console.WriteLine("==||= RealBackFresh => " + ex.Message);  
                                }
                                // ReportOrder keeps at most one queued report per order number, so
                                // the first match found is the only one.
                                if(Compare2OrderNo(iOrderNo, out rs) == true)
                                {
                                    if(rs == null)
                                    {
                                        continue;
                                    }
                                    // Compare2OrderNo has already released rslist, so this loop
                                    // never holds both locks at once.
                                    lock (MyClient.ReportInfos)
                                    {
                                        if (MyClient.ReportInfos.ContainsKey(rs.iOrderNo))
                                        {
                                            try
                                            {
                                                MyClient.ReportInfos[rs.iOrderNo].rs = rs;
                                                MyClient.ReportInfos[rs.iOrderNo].uPreTime = MyClient.GetTickCount();
                                                MyClient.ReportInfos[rs.iOrderNo].iStatus = 8; // 给予回报反馈
                                            }
                                            catch (Exception ex)
                                            {
                                                Console.WriteLine("=== ReWrote ===" + ex.Message);
                                            }
                                        }
                                        else
                                        {
                                            ReportInfo ri = new ReportInfo();
                                            ri.rs = rs;
                                            ri.uPreTime = MyClient.GetTickCount();
                                            ri.iStatus = 8; // 给予回报反馈

                                            try
                                            {
                                                MyClient.ReportInfos.Add(rs.iOrderNo, ri);
                                            }
                                            catch (Exception ex)
                                            {
                                                Console.WriteLine("=== NewReport Error === " + ex.Message);
                                            }
                                        }
                                    }
                                    
                                    // 简洁化输出
                                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " 回报结果：iOrderNo= " + rs.iOrderNo 
                                        + " strFundAcc= " + rs.strFundAcc + " dHoldPrice= " + rs.dHoldPrice + " dDropPrice= " + rs.dDropPrice + " 委托号： " + rs.iEntrustNo);
                                    bFind = true; 
                                }
                            }

                            // bFind makes the separator print once for each page that had a match,
                            // not once per order.
                            if(bFind == true)
                            {
                               Console.WriteLine("==||= OutPut =>");  // 节省输出次数
                            }
                        }
                  
                        // 等待监控数据结束后 清空数据
                        // Reports whose order number matches no order on any page are discarded
                        // here along with the rest.
                        lock(MyClient.rslist)
                        {
                            foreach (QuickOrder.ReportStruct r in seen)
                            {
                                MyClient.rslist.Remove(r);
                            }
                        }
                        // Reset after the cleanup, so a later wake-up can run a new pass.
                        bWaiting = false;
                    }
                }
            }
        }


        // 回报过程中比较 orderNo
        private bool Compare2OrderNo(int iOrderNo, out QuickOrder.ReportStruct rs)
        {	
            // Linear scan under the rslist lock; rs stays null when no queued report has this
            // order number.
            rs = null;
            lock(MyClient.rslist)
            { 
            for(int i = 0 ; i < MyClient.rslist.Count ; i++)
            {
                if(MyClient.rslist[i].iOrderNo == iOrderNo)
                {
                    rs = MyClient.rslist[i];
                    // 找到了
                    return true;
                }
                }
            }

            // 未找到
            return false;
        }     
    }
}

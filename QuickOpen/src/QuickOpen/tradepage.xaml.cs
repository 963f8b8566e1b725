/*
 * A WPF trading panel for one futures contract, held in config. The buttons place long or short
 * orders through MyClient.client.InsertOrder with the stop-win and stop-loss distances picked in
 * two combo boxes. Each new order is tracked in config.OrderList and in the shared
 * MyClient.ReportInfos. A refresh pass, posted to the dispatcher via CallRefresh and SetRefresh or
 * called directly, reads those reports back. It rebuilds the holding, floating profit and profit
 * chart, and moves closed orders into a row of result buttons. Press-and-hold arrow buttons step
 * the combo selections with a timer that speeds up, and the chosen stop steps are saved into the
 * contract XML file.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Threading;
using System.Runtime.InteropServices;

namespace QuickOpen
{
    /// <summary>
    /// TradePage.xaml 的交互逻辑
    /// </summary>
    public partial class TradePage : UserControl
    {
        /// <summary>
        /// Contract parameters and live state for this page: prices, limits, stop steps, holding
        /// totals and the OrderList that the order, stop and refresh methods share.
        /// </summary>
        public Code_Info config = new Code_Info();
        /// <summary>
        /// Realised profit per closed order number, filled by Refresh. FreshLabel reads its values
        /// back in enumeration order, so the last value is taken as the newest result. A repeated
        /// order number overwrites its earlier entry.
        /// </summary>
        private Dictionary<int, double> lprofit = new Dictionary<int, double>();

        /// <summary>
        /// Win32 PlaySound; with SND_FILENAME the first argument is a file path, and with SND_ASYNC
        /// the call returns without waiting for the sound to finish.
        /// </summary>
        [DllImport("winmm.dll")]//播放声音
        public static extern bool PlaySound(String pszSound, int hmod, int fdwSound);

        /// <summary>
        /// Flag values passed to PlaySound; they are combined with a bitwise OR.
        /// </summary>
        public const int SND_FILENAME = 0x00020000;
        public const int SND_ASYNC = 0x0001; 

        /// <summary>
        /// Milliseconds since system start as an unsigned 32-bit value. Differences such as
        /// GetTickCount() - iClickDelay are taken in uint arithmetic, so they stay correct across
        /// the wrap.
        /// </summary>
        [DllImport("kernel32.dll")]//获得系统启动时间
        private static extern uint GetTickCount();

        /// <summary>
        /// Chart points for the stop-win and stop-loss lines. InitKey refills both with one flat
        /// value for each X from 1 to iAxisX.
        /// </summary>
        List<KeyValuePair<int, double>> StopWinLineKey = new List<KeyValuePair<int, double>>();
        List<KeyValuePair<int, double>> StopLoseLineKey = new List<KeyValuePair<int, double>>();
        /// <summary>
        /// Floating profit in points, one entry per Refresh, kept at no more than iAxisX entries
        /// and renumbered from 1.
        /// </summary>
        List<KeyValuePair<int, double>> LineKey = new List<KeyValuePair<int, double>>();
        /// <summary>
        /// Current repeat interval in seconds for tmrCrease. It starts at 0.4, is halved every
        /// fifth tick down to 0.02, and is reset to 0.4 on mouse up or leave.
        /// </summary>
        double dSecond;
        /// <summary>
        /// Guards Init so it runs only on the first Loaded event; WPF can raise Loaded again when
        /// the control is re-added to the visual tree.
        /// </summary>
        bool HasLoaded = false;

        public Thread RefreshThread;

        /// <summary>
        /// Tick count of the last handled order click; the click handlers ignore a release within
        /// 500 ms of it.
        /// </summary>
        uint iClickDelay;

        /// <summary>
        /// Set by CallRefresh and cleared by SetRefresh after it posts one Refresh. Any calls in
        /// between collapse into a single refresh.
        /// </summary>
        bool bThreadSet = false;
        uint uResetTick = 0;

        int iBakCount = 0;

        int iFreshStatus = 0;

        bool bChartInit = false;

        /// <summary>
        /// Repeat timer for the press-and-hold arrow buttons; each tick moves one combo selection
        /// by one step.
        /// </summary>
        DispatcherTimer tmrCrease = new DispatcherTimer();
        /// <summary>
        /// Which combo the held button drives: 1 stop-win (comboBox1), 2 stop-loss (comboBox2), 3
        /// lot count (comboBox3).
        /// </summary>
        int CBNo;
        /// <summary>
        /// True steps the selection up by one index, false steps it down.
        /// </summary>
        bool IsAdd;
        /// <summary>
        /// Ticks since the current press began, counted by tmrCrease_Tick to decide when to halve
        /// the interval.
        /// </summary>
        int iCount;

        /// <summary>
        /// Sets up the chart axis and timer only. The combo boxes and lot list are filled later by
        /// Init, from the Loaded event, once config has been set.
        /// </summary>
        public TradePage()
        { 

            InitializeComponent();

            // The X axis runs from 1 to iAxisX in steps of 1, matching the renumbering Refresh
            // applies to LineKey and the range InitKey fills.
            X_line.Minimum = 1;
            X_line.Maximum = MyClient.config_info.iAxisX;
            X_line.Interval = 1;

            tmrCrease.Tick += new EventHandler(tmrCrease_Tick);

            config.iKey = 1;
        }

        /// <summary>
        /// Maps the exchange code of the contract to the matching account string on MyClient. Any
        /// code other than F1 to F4 yields an empty string, which is then passed on to InsertOrder
        /// as is.
        /// </summary>
        private string GetFutuAcc(string strExchangeType)
        {
            string FutuAcc = "";
            switch (strExchangeType)
            {
                case "F1":
                    FutuAcc = MyClient.strCzceAcc;
                    break;
                case "F2":
                    FutuAcc = MyClient.strDceAcc;
                    break;
                case "F3":
                    FutuAcc = MyClient.strShfeAcc;
                    break;
                case "F4":
                    FutuAcc = MyClient.strCffexAcc;
                    break;
                default:
                    FutuAcc = "";
                    break;
            }
            return FutuAcc;
        }

        /// <summary>
        /// Places an order in direction 1 (DownBtnClick uses 2), using the combo selections as stop
        /// distances. Returns true only when the order was accepted. On success the order joins
        /// OrderList and SectionBox, and the chosen stop steps are saved both to the contract XML
        /// and to config. With order type 99 the lot count is sent as -1 and the order is flagged
        /// bRollBack, so the next stop pass skips it once.
        /// </summary>
        bool UpBtnClick(int iOrderType)
        {
            // An empty lot box, for example when Init added no items because MyClient.iSecondary
            // is positive, is rejected here before Convert.ToInt32 would fail on it.
            if (comboBox3.Text == "")
            {
                MessageBox.Show("系统异常！");
                return false;
            }

            bool bRt = false;
            int iRet = -1;
            int iOrderNo = 0;
            String strError = "连接超时";

            // Stop-win is the positive distance shown in comboBox1. The comboBox2 items are
            // negative, so negating them gives stopLose as a positive distance: "-4.00" becomes
            // 4.0.
            double stopWin = Convert.ToDouble(comboBox1.Text);
            double stopLose = (-1.0f) * Convert.ToDouble(comboBox2.Text);
            int iAmount = Convert.ToInt32(comboBox3.Text);

            // Order type 99 always sends -1 lots, which also lets it skip the zero-lot check
            // below.
            if (iOrderType == 99)
                iAmount = -1;

            // Checks run in order, and the first failing one shows its message. For direction 1,
            // last price plus the stop-win distance must not pass the upper limit. Last price plus
            // the comboBox2 value (a negative number) must not fall below the lower limit.
            // Example: last 3500, stop-win 20, upper limit 3510 gives 3520 > 3510, so the order is
            // refused.
            if (iAmount == 0 && iOrderType != 99)
                MessageBox.Show("委托手数不能为0！");
            else if (config.dLastPrice <= double.Epsilon)
                MessageBox.Show("该时间段无行情或者行情不正常，请确认后下单！");
            else if (config.dLastPrice + Double.Parse(comboBox1.Text) > config.dLimitedHighPrice)
                MessageBox.Show("止盈价格超过涨停板价格，请重新设置止盈！");
            else if (config.dLastPrice + Double.Parse(comboBox2.Text) < config.dLimitedLowPrice)
                MessageBox.Show("止损价格超过跌停板价格，请重新设置止损！");
            else
            {
                int iStopType = MyClient.config_info.iStopType;
                // The argument after iAmount is the direction (1 here). strError starts as a
                // timeout message, which is shown if the call fails without setting its own text.
                iRet = MyClient.client.InsertOrder(config.contract_code, MyClient.strFundAcc, config.exchange_type, GetFutuAcc(config.exchange_type), MyClient.strPassword, iAmount, 1,
                    stopLose, stopWin, iOrderType, iStopType, out iOrderNo, out strError);

                if (iRet < 0)
                {
                    MessageBox.Show(strError);
                    return false;
                }

                // iQueryType 1 marks the order as an open waiting to be filled. bOrderFinal checks
                // iHoldPty for it, and a stop pass switches it to 2.
                OrderValue ov = new OrderValue();
                ov.iQueryType = 1;
                ov.iOrderNo = iOrderNo;
                ov.dStopWin = stopWin;
                ov.dStopLose = stopLose;

                if (iOrderType == 99)
                    ov.bRollBack = true;

                config.OrderList.Add(ov);

                try
                {
                    // Lock on ReportInfos, the same lock Refresh takes, before the shared report
                    // entry for this order number has its iStatus reset to 0 and uPreTime stamped
                    // with the current tick.
                    lock (MyClient.ReportInfos)
                    {
                        if (MyClient.ReportInfos.ContainsKey(iOrderNo))
                        {
                            MyClient.ReportInfos[iOrderNo].iStatus = 0;
                            MyClient.ReportInfos[iOrderNo].uPreTime = MyClient.GetTickCount();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("==||= UpBtn => " + ex.Message);
                    return false;
                }

                // Adds a "+" plus contract code entry to the shared MyClient.keyinfo list;
                // FreshLabel and StopBtnClick add the same entry.
                MyClient.keyinfo.Add(new KeyValuePair<string, string>("+" + config.contract_code, ""));

                if (iOrderType != 99)
                    PlaySound("sound/" + MyClient.config_info.strOpenSound, 0, SND_ASYNC | SND_FILENAME);

                // Saving the stop steps edits every Contract child whose name attribute equals the
                // contract code. A missing Config or Contract node would throw here, outside the
                // try block.
                if (iOrderNo > 0)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(MyClient.strUrl);
                    XmlNode root = doc.SelectSingleNode("Config").SelectSingleNode("Contract");
                    foreach (XmlNode Node in root.ChildNodes)
                    {
                        if (((XmlElement)Node).GetAttribute("name") == config.contract_code)
                        {
                            ((XmlElement)Node).SetAttribute("stopWin", comboBox1.SelectedIndex.ToString());
                            ((XmlElement)Node).SetAttribute("stopLose", comboBox2.SelectedIndex.ToString());
                        }
                    }
                    doc.Save(MyClient.strUrl);
                    SectionBox.Items.Add(iOrderNo);
                }

                // Saved so that Init restores these selections, clamped to the rebuilt lists, when
                // the page is initialised.
                config.iStopWinStep = comboBox1.SelectedIndex;
                config.iStopLoseStep = comboBox2.SelectedIndex;

                bRt = true;
            }

            return bRt;
        }

        /// <summary>
        /// Sends StopOrder for each tracked order one at a time. A success switches the order to
        /// query type 2 and resets its report entry. If no order succeeded, the message shown is
        /// the no-cancellable-order text, replacing any error text from StopOrder.
        /// </summary>
        void StopBtnClick()
        {
            int iRet = -1;
            string strError = "";
            string strMsg = "";

            bool bFlg = false;

            // Orders with order number 0 are passed over; each exception is shown and the loop
            // goes on with the next order.
            for (int i = 0; i < config.OrderList.Count; i++)
            {
                try
                {
                    if (config.OrderList[i].iOrderNo != 0)
                    {
                        // An order placed with type 99 is skipped on this pass and its flag
                        // cleared, so the following pass would include it.
                        if (config.OrderList[i].bRollBack)
                        {
                            config.OrderList[i].bRollBack = false;
                            continue;
                        }


                        iRet = MyClient.client.StopOrder(config.OrderList[i].iOrderNo, out strError);

                        if (iRet < 0)
                            strMsg = strError;
                        else
                        {
                            config.OrderList[i].iQueryType = 2;
                            bFlg = true;
                            lock (MyClient.ReportInfos)
                            {
                                if (MyClient.ReportInfos.ContainsKey(config.OrderList[i].iOrderNo))
                                {
                                    MyClient.ReportInfos[config.OrderList[i].iOrderNo].iStatus = 0;
                                    MyClient.ReportInfos[config.OrderList[i].iOrderNo].uPreTime = MyClient.GetTickCount();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("==||= StopBtn => " + ex.Message);
                }
            }

            // Reached both when OrderList is empty and when every StopOrder call failed.
            if (!bFlg)
            {
                strMsg = "当前没有可撤销的止损止盈指令！";
                MyClient.keyinfo.Add(new KeyValuePair<string, string>("+" + config.contract_code, ""));
            }

            if (strMsg != "")
                MessageBox.Show(strMsg);
        }

        /// <summary>
        /// Batch version of StopBtnClick: collects eligible order numbers, marks each with query
        /// type 2 before sending, then issues one MultiStopOrder call. If that call fails, every
        /// tracked order goes back to query type 1 and the error is shown. Both reverse-open
        /// handlers call this right after placing the type 99 order, so the flag check below keeps
        /// that new order out of the batch.
        /// </summary>
        void MultiStopBtnClick()
        {
            int iRet = -1;
            string strError = "";

            List<int> lOrderNo = new List<int>();

            for (int i = 0; i < config.OrderList.Count; i++)
            {
                if (config.OrderList[i].iOrderNo != 0)
                {
                    if (config.OrderList[i].bRollBack)
                        config.OrderList[i].bRollBack = false;
                    else
                    {
                        lOrderNo.Add(config.OrderList[i].iOrderNo);
                        config.OrderList[i].iQueryType = 2;
                        lock (MyClient.ReportInfos)
                        {
                            if (MyClient.ReportInfos.ContainsKey(config.OrderList[i].iOrderNo))
                            {
                                MyClient.ReportInfos[config.OrderList[i].iOrderNo].iStatus = 0;
                                MyClient.ReportInfos[config.OrderList[i].iOrderNo].uPreTime = MyClient.GetTickCount();
                            }
                        }
                    }
                }
            }


            // With nothing collected no request is sent and nothing is shown.
            if (lOrderNo.Count > 0)
            {
                int[] Ono = new int[lOrderNo.Count];
                for (int i = 0; i < lOrderNo.Count; i++)
                    Ono[i] = lOrderNo[i];
                
                iRet = MyClient.client.MultiStopOrder(Ono, out strError);
                
                // The rollback loop also reaches orders whose bRollBack was just cleared above, so
                // those are set back to query type 1 as well.
                if (iRet < 0)
                {
                    for (int i = 0; i < config.OrderList.Count; i++)
                    {
                        if (config.OrderList[i].iOrderNo != 0)
                        {
                            if (config.OrderList[i].bRollBack)
                                config.OrderList[i].bRollBack = false;
                            else
                                config.OrderList[i].iQueryType = 1;
                        }
                    }
                    MessageBox.Show(strError);
                }
            }
        }

        /// <summary>
        /// Mirror of UpBtnClick for direction 2. Price checks are inverted: last price minus
        /// stop-win must stay at or above the lower limit, and last price minus the comboBox2 value
        /// must stay at or below the upper limit. Example: last 3500, stop-win 20, lower limit 3490
        /// gives 3480 &lt; 3490, so the order is refused.
        /// </summary>
        bool DownBtnClick(int iOrderType)
        {
            if (comboBox3.Text == "")
            {
                MessageBox.Show("系统异常！");
                return false;
            }

            bool bRt = false;
            int iRet = -1;
            int iOrderNo = 0;
            String strError = "";

            // stopLose is the negated comboBox2 value, a positive distance, exactly as in
            // UpBtnClick.
            double stopWin = Convert.ToDouble(comboBox1.Text);
            double stopLose = (-1.0f) * Convert.ToDouble(comboBox2.Text);
            int iAmount = Convert.ToInt32(comboBox3.Text);


            if (iOrderType == 99)
                iAmount = -1;

            if (iAmount == 0 && iOrderType != 99)
                MessageBox.Show("委托手数不能为0！");
            else if (config.dLastPrice <= double.Epsilon)
                MessageBox.Show("该时间段无行情或者行情不正常，请确认后下单！");
            else if (config.dLastPrice - Double.Parse(comboBox1.Text) < config.dLimitedLowPrice)
                MessageBox.Show("止盈价格超过跌停板价格，请重新设置止盈！");
            else if (config.dLastPrice - Double.Parse(comboBox2.Text) > config.dLimitedHighPrice)
                MessageBox.Show("止损价格超过涨停板价格，请重新设置止损！");
            else
            {
                int iStopType = MyClient.config_info.iStopType;
                // Direction argument 2; Refresh negates profit for reports whose iBS is 2.
                iRet = MyClient.client.InsertOrder(config.contract_code, MyClient.strFundAcc, config.exchange_type, GetFutuAcc(config.exchange_type), MyClient.strPassword, iAmount, 2,
                    stopLose, stopWin, iOrderType, iStopType, out iOrderNo, out strError);

                if (iRet < 0)
                {
                    MessageBox.Show(strError);
                    return false;
                }

                OrderValue ov = new OrderValue();
                ov.iQueryType = 1;
                ov.iOrderNo = iOrderNo;
                ov.dStopWin = stopWin;
                ov.dStopLose = stopLose;
                // A type 99 order is flagged so the MultiStopBtnClick call that follows it in
                // image5_MouseLeftButtonUp leaves it alone.
                if (iOrderType == 99)
                    ov.bRollBack = true;
                config.OrderList.Add(ov);
                try
                {
                    lock (MyClient.ReportInfos)
                    {
                        if (MyClient.ReportInfos.ContainsKey(iOrderNo))
                        {
                            MyClient.ReportInfos[iOrderNo].iStatus = 0;
                            MyClient.ReportInfos[iOrderNo].uPreTime = MyClient.GetTickCount();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("==||= DownBtn => " + ex.Message);
                    return false;
                }

                MyClient.keyinfo.Add(new KeyValuePair<string, string>("+" + config.contract_code, ""));

                if (iOrderType != 99)
                    PlaySound("sound/" + MyClient.config_info.strOpenSound, 0, SND_ASYNC | SND_FILENAME);

                // Stop steps are saved to the same contract XML node as in UpBtnClick, and the
                // order number is shown in SectionBox.
                if (iOrderNo > 0)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(MyClient.strUrl);
                    XmlNode root = doc.SelectSingleNode("Config").SelectSingleNode("Contract");
                    foreach (XmlNode Node in root.ChildNodes)
                    {
                        if (((XmlElement)Node).GetAttribute("name") == config.contract_code)
                        {
                            ((XmlElement)Node).SetAttribute("stopWin", comboBox1.SelectedIndex.ToString());
                            ((XmlElement)Node).SetAttribute("stopLose", comboBox2.SelectedIndex.ToString());
                        }
                    }
                    doc.Save(MyClient.strUrl);
                    SectionBox.Items.Add(iOrderNo);
                }
                config.iStopWinStep = comboBox1.SelectedIndex;
                config.iStopLoseStep = comboBox2.SelectedIndex;

                bRt = true;
            }
            return bRt;
        }

        /// <summary>
        /// Pressed look for the image3 order button. The image depends on the current holding: with
        /// a direction-1 holding and follow mode on it shows the follow-order image, and with a
        /// direction-2 holding and reverse-open on it shows the reverse-open image.
        /// </summary>
        private void image3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string strURL = "Image/KZBtnB.png";
            if (config.iBS == 1 && MyClient.config_info.iFollowType != 0 && config.iTotalHold > 0)
                strURL = "Image/zhuidanB.png";
            else if (config.iBS == 2 && MyClient.config_info.iRollBack == 1 && config.iTotalHold > 0)
                strURL = "Image/fxkcB.png";

            image3.Source = new BitmapImage(new Uri(strURL, UriKind.Relative));     
        }

        /// <summary>
        /// Release of the image3 button, the direction-1 order. After resetting the image it
        /// ignores a release within 500 ms of the last handled click and refuses while bOrderFinal
        /// reports an open order. It then asks for confirmation if iEntrustCheck is 1. With a
        /// direction-2 holding it reverse-opens; otherwise it places a type 88 order when
        /// iFollowType is 2, or a type 1 order. Adding to a direction-1 holding while follow mode
        /// is 0 is refused.
        /// </summary>
        private void image3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string strURL = "Image/KZBtnA.png";
            if (config.iBS == 1 && MyClient.config_info.iFollowType != 0 && config.iTotalHold > 0)
                strURL = "Image/zhuidanA.png";
            else if (config.iBS == 2 && MyClient.config_info.iRollBack == 1 && config.iTotalHold > 0)
                strURL = "Image/fxkcA.png";
            
            image3.Source = new BitmapImage(new Uri(strURL, UriKind.Relative));

            // Unsigned tick difference; for example a last click at 10000 and now 10300 gives 300,
            // so this release is dropped.
            if (GetTickCount() - iClickDelay < 500)
                return;

            // The busy message goes to the main window status label, not a dialog.
            if (!bOrderFinal())
            {
                MyClient.mainUI.statuslabel.Content = "该合约有未完成的订单,请等待!";
                return;
            }
            
            MessageBoxResult Rt;
            if (MyClient.config_info.iEntrustCheck == 1)
                Rt = MessageBox.Show("是否确认委托？", "提示", MessageBoxButton.OKCancel, MessageBoxImage.Question);
            else
                Rt = MessageBoxResult.OK;

            if (Rt == MessageBoxResult.OK)
            {
                // Reverse open: a type 99 order in direction 1, then RollBackOrder for the whole
                // current holding, then a batch stop of the other tracked orders. RollBackOrder
                // and MultiStopBtnClick run only if UpBtnClick returned true.
                if (config.iBS == 2)
                {
                    if (MyClient.config_info.iRollBack == 0)
                        MessageBox.Show("反向开仓功能未开启！");
                    else
                    {
                        // Stricter 1000 ms gap for reverse open. Returning here skips the
                        // iClickDelay update below, so the click time is not refreshed.
                        if (GetTickCount() - iClickDelay < 1000)
                            return;
                        else if (UpBtnClick(99))
                        {
                            MyClient.client.RollBackOrder(MyClient.strFundAcc, config.contract_code, config.iTotalHold);
                            MultiStopBtnClick();
                        }
                    }
                }
                else if (MyClient.config_info.iFollowType == 0 && config.iTotalHold > 0)
                    MessageBox.Show("追单功能未开启！");
                else if (MyClient.config_info.iFollowType == 2)
                    UpBtnClick(88);
                else
                    UpBtnClick(1);
            }

            // Reached after a cancelled dialog or a refused order too, so any of these outcomes
            // restarts the 500 ms window.
            iClickDelay = GetTickCount();
            iFreshStatus = 0;
        }

        /// <summary>
        /// Leaving the button restores the released image, using the same choice as the release
        /// handler.
        /// </summary>
        private void image3_MouseLeave(object sender, MouseEventArgs e)
        {
            string strURL = "Image/KZBtnA.png";
            if (config.iBS == 1 && MyClient.config_info.iFollowType != 0 && config.iTotalHold > 0)
                strURL = "Image/zhuidanA.png";
            else if (config.iBS == 2 && MyClient.config_info.iRollBack == 1 && config.iTotalHold > 0)
                strURL = "Image/fxkcA.png";

            image3.Source = new BitmapImage(new Uri(strURL, UriKind.Relative));     
        }

        /// <summary>
        /// Clear button pressed image.
        /// </summary>
        private void image4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            image4.Source = new BitmapImage(new Uri("Image/clearB.png", UriKind.Relative));
        }

        /// <summary>
        /// Releasing the clear button sends a batch stop for all tracked orders, but only when
        /// bOrderFinal finds no order still waiting.
        /// </summary>
        private void image4_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            image4.Source = new BitmapImage(new Uri("Image/clearA.png", UriKind.Relative));

            if (!bOrderFinal())
            {
                MyClient.mainUI.statuslabel.Content = "该合约有未完成的订单,请等待!";
                return;
            }

            MultiStopBtnClick();
        }

        private void image4_MouseLeave(object sender, MouseEventArgs e)
        {
            image4.Source = new BitmapImage(new Uri("Image/clearA.png", UriKind.Relative));
        }

        /// <summary>
        /// Pressed look for the image5 order button, the direction-2 order. The image rules mirror
        /// image3 with the directions swapped.
        /// </summary>
        private void image5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            string strURL = "Image/KDBtnB.png";
            if (config.iBS == 2 && MyClient.config_info.iFollowType != 0 && config.iTotalHold > 0)
                strURL = "Image/zhuidan-greenB.png";
            else if (config.iBS == 1 && MyClient.config_info.iRollBack == 1 && config.iTotalHold > 0)
                strURL = "Image/fxkc-greenB.png";

            image5.Source = new BitmapImage(new Uri(strURL, UriKind.Relative)); 
        }

        /// <summary>
        /// Mirror of image3_MouseLeftButtonUp for direction 2. A direction-1 holding triggers a
        /// reverse open through DownBtnClick(99); otherwise the order uses type 88 or type 1 as
        /// chosen by iFollowType.
        /// </summary>
        private void image5_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string strURL = "Image/KDBtnA.png";
            if (config.iBS == 2 && MyClient.config_info.iFollowType != 0 && config.iTotalHold > 0)
                strURL = "Image/zhuidan-greenA.png";
            else if (config.iBS == 1 && MyClient.config_info.iRollBack == 1 && config.iTotalHold > 0)
                strURL = "Image/fxkc-greenA.png";

            image5.Source = new BitmapImage(new Uri(strURL, UriKind.Relative));

            // Same 500 ms debounce, shared with image3 through iClickDelay, so a click on either
            // button blocks the other for that window.
            if (GetTickCount() - iClickDelay < 500)
                return;

            if (!bOrderFinal())
            {
                MyClient.mainUI.statuslabel.Content = "该合约有未完成的订单,请等待!";
                return;
            }

            MessageBoxResult Rt;
            if (MyClient.config_info.iEntrustCheck == 1)
                Rt = MessageBox.Show("是否确认委托？", "提示", MessageBoxButton.OKCancel, MessageBoxImage.Question);
            else
                Rt = MessageBoxResult.OK;

            if (Rt == MessageBoxResult.OK)
            {
                // With a direction-1 holding this button reverse-opens, provided iRollBack is
                // enabled.
                if (config.iBS == 1)
                {
                    if (MyClient.config_info.iRollBack == 0)
                        MessageBox.Show("反向开仓功能未开启！");
                    else
                    {
                        if (GetTickCount() - iClickDelay < 1000)
                            return;

                        else if (DownBtnClick(99))
                        {
                            // Rolls back the current holding with config.iTotalHold as the
                            // quantity, then stops the other tracked orders.
                            MyClient.client.RollBackOrder(MyClient.strFundAcc, config.contract_code, config.iTotalHold);
                            MultiStopBtnClick();
                        }
                    }
                }
                else if (MyClient.config_info.iFollowType == 0 && config.iTotalHold > 0)
                    MessageBox.Show("追单功能未开启！");
                else if (MyClient.config_info.iFollowType == 2)
                    DownBtnClick(88);
                else
                    DownBtnClick(1);

            }

            iClickDelay = GetTickCount();
            iFreshStatus = 0;
        }

        /// <summary>
        /// Restores the released image for image5 when the pointer leaves it.
        /// </summary>
        private void image5_MouseLeave(object sender, MouseEventArgs e)
        {
            string strURL = "Image/KDBtnA.png";
            if (config.iBS == 2 && MyClient.config_info.iFollowType != 0 && config.iTotalHold > 0)
                strURL = "Image/zhuidan-greenA.png";
            else if (config.iBS == 1 && MyClient.config_info.iRollBack == 1 && config.iTotalHold > 0)
                strURL = "Image/fxkc-greenA.png";

            image5.Source = new BitmapImage(new Uri(strURL, UriKind.Relative));  
        }

        /// <summary>
        /// Returns true when no tracked order is still waiting, and true for an empty OrderList. An
        /// order without a report entry makes it false. A type 1 order that has not failed needs
        /// iHoldPty &gt; 0, and a type 2 order whose close has not failed needs iDropPty &gt; 0.
        /// Failed orders, and orders of any other query type, do not block. Reads ReportInfos
        /// without taking its lock.
        /// </summary>
        bool bOrderFinal()
        {
            bool bFinal=true;

            for(int i=0;i<config.OrderList.Count;i++)
            {
                int iNo = config.OrderList[i].iOrderNo;
                int iQueryT = config.OrderList[i].iQueryType;

                // The first blocking order ends the loop with false; a true result needs every
                // order to pass.
                if (MyClient.ReportInfos.ContainsKey(iNo))
                {
                    if (iQueryT == 1 && MyClient.ReportInfos[iNo].rs.bFailed == 0)
                    {
                        if (MyClient.ReportInfos[iNo].rs.iHoldPty > 0)
                            bFinal = true;
                        else
                        {
                            bFinal = false;
                            break;
                        }
                    }
                    else if (iQueryT == 2 && MyClient.ReportInfos[iNo].rs.bCloseFailed == 0)
                    {
                        if (MyClient.ReportInfos[iNo].rs.iDropPty > 0)
                            bFinal = true;
                        else
                        {
                            bFinal = false;
                            break;
                        }
                    }
                }
                else
                {
                    // No report yet for this order number, for example one just placed that has no
                    // report entry yet, counts as unfinished.
                    bFinal = false;
                    break;
                }
            }

            return bFinal;
        }

        /// <summary>
        /// Fills the page from config: adds existing order numbers to SectionBox and builds the
        /// stop-win, stop-loss and lot lists with their saved selections. It sets the timer's
        /// starting interval and constructs RefreshThread over SetRefresh without starting it. Runs
        /// once, from UserControl_Loaded.
        /// </summary>
        public void Init()
        {
            
            for (int i = 0; i < config.OrderList.Count; i++)
            {
                try
                {
                    SectionBox.Items.Add(config.OrderList[i].iOrderNo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("==||= Init => " + ex.Message);
                }
            }
        
            double stopwin = config.stopwin_limited;
            double stoplos = config.stoplose_limited;
            double step = config.futu_price_step;
            double avgprice = config.futu_average_price;
            int amtper = config.iAmountPerHand;
            double deposit = config.dOpenBailRatio;
            int count = 0;

            comboBox1.Items.Clear();
            comboBox1.MaxDropDownHeight = 100;
            // Stop-win items are multiples of the price step up to the limit. With stopwin 10 and
            // step 2, count = (10-2)/2+1 = 5, giving 2.00, 4.00, 6.00, 8.00, 10.00.
            count = (int)((stopwin - step) / step + 1);
            for (int i = 0; i < count; i++)
            {
                double stop1 = step * (i + 1);
                string stop1str = stop1.ToString("0.00");
                comboBox1.Items.Add(stop1str);
            }

            // A saved step past the end is clamped to the last item, and a negative saved step
            // selects the last item.
            if (config.iStopWinStep > (comboBox1.Items.Count - 1))
                config.iStopWinStep = comboBox1.Items.Count - 1;

            if (config.iStopWinStep < 0)
                comboBox1.SelectedIndex = comboBox1.Items.Count - 1;
            else
                comboBox1.SelectedIndex = config.iStopWinStep;
            
            comboBox2.Items.Clear();
            comboBox2.MaxDropDownHeight = 100;
            // Stop-loss items are negative multiples of the step starting at two steps. With step
            // 2 and a limit of -10, count = (2+10)/2-1 = 5 and i runs 1 to 4, giving -4.00, -6.00,
            // -8.00, -10.00.
            count = (int)((step - stoplos) / step - 1);
            for (int i = 1; i < count; i++)
            {
                string stop1str = (-1.0f * step * (i + 1)).ToString("0.00");
                comboBox2.Items.Add(stop1str);
            }

            if (config.iStopLoseStep > (comboBox2.Items.Count - 1))
                config.iStopLoseStep = comboBox2.Items.Count - 1;

            if (config.iStopLoseStep < 0)
                comboBox2.SelectedIndex = comboBox2.Items.Count - 1;
            else
                comboBox2.SelectedIndex = config.iStopLoseStep;


            int enamount = 0;//可委托手数
            if (avgprice > 0)
            {
                // Affordable lots: balance divided by price, units per lot and margin ratio,
                // truncated. For example 100000 / 4000 / 10 / 0.1 = 25.
                enamount = (int)(MyClient.dEnableBalance / avgprice / amtper / deposit);
            }

            comboBox3.Items.Clear();
            comboBox3.MaxDropDownHeight = 100;

            // When iSecondary is positive the lot list stays empty; otherwise it holds 1 to N
            // after clamping to iMaxExchange and, unless bIgnoreCheck is set, to iMaxReal. A
            // single 0 item appears when nothing is affordable.
            if (MyClient.iSecondary <= 0)
            {
                if (enamount <= 0)
                    comboBox3.Items.Add(0);

                if (enamount > 0)
                {
                    if (enamount > config.iMaxExchange)
                        enamount = config.iMaxExchange;

                    if (!MyClient.bIgnoreCheck && enamount > config.iMaxReal)
                        enamount = config.iMaxReal;

                    for (int i = 0; i < enamount; i++)
                    {
                        comboBox3.Items.Add(i + 1);
                    }
                }
            }

            comboBox3.SelectedIndex = 0;

            // Starting repeat interval for the hold-to-step buttons, matching the reset value used
            // by every mouse up and leave handler.
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);

            RefreshThread = new Thread(new ThreadStart(SetRefresh));
        }

        /// <summary>
        /// Rebuilds the lot list with the same rules as Init and keeps the previous selection when
        /// it still fits. Example: the old index was 7 and only 5 lots are now allowed; the loop
        /// tries 7, 6 and 5, then selects index 4, which shows 5 lots. With enamount 0 or less the
        /// selection falls back to index 0.
        /// </summary>
        public void EnableAmountFresh()
        {
            double avgprice = config.futu_average_price;
            int amtper = config.iAmountPerHand;
            double deposit = config.dOpenBailRatio;

            int enamount = 0;//可委托手数
            if (avgprice > 0)
            {
                enamount = (int)(MyClient.dEnableBalance / avgprice / amtper / deposit);
            }

            int selectIndex = comboBox3.SelectedIndex;

            comboBox3.Items.Clear();
            if (MyClient.iSecondary <= 0)
            {
                if (enamount <= 0)
                    comboBox3.Items.Add(0);

                if (enamount > 0)
                {
                    if (enamount > config.iMaxExchange)
                        enamount = config.iMaxExchange;

                    if (!MyClient.bIgnoreCheck && enamount > config.iMaxReal)
                        enamount = config.iMaxReal;
                    
                    for (int i = 0; i < enamount; i++)
                    {
                        comboBox3.Items.Add(i + 1);
                    }
                }
            }

            comboBox3.SelectedIndex = 0;
            while (selectIndex > 0)
            {
                if (selectIndex < enamount)
                {
                    comboBox3.SelectedIndex = selectIndex;
                    break;
                }
                selectIndex--;
            }

        }


        /// <summary>
        /// The three thStory loops call CallRefresh forever, pausing 1000, 9 and 10 ms between
        /// calls.
        /// </summary>
        void thStory1()
        {
            while (true)
            {
                CallRefresh();
                Thread.Sleep(1000);
            }
        }
        void thStory2()
        {
            while (true)
            {
                CallRefresh();
                Thread.Sleep(9);
            }
        }
        void thStory3()
        {
            while (true)
            {
                CallRefresh();
                Thread.Sleep(10);
            }
        }


        /// <summary>
        /// Rebuilds both stop lines as flat series at the current stop-win and stop-loss values.
        /// Refresh sets those values from the averages over the orders still held.
        /// </summary>
        void InitKey()
        {
            StopWinLineKey.Clear();
            StopLoseLineKey.Clear();

            for (int i = 0; i < MyClient.config_info.iAxisX; i++)
            {
                KeyValuePair<int, double> stopwin_linekey = new KeyValuePair<int, double>(i + 1, config.dEntrustStopWin);
                KeyValuePair<int, double> stoplose_linekey = new KeyValuePair<int, double>(i + 1, config.dEntrustStopLose);

                StopWinLineKey.Add(stopwin_linekey);
                StopLoseLineKey.Add(stoplose_linekey);
            }
        }

        /// <summary>
        /// The chart's series: the floating profit in points (LineKey), the stop-win line above
        /// and the stop-loss line below it.
        /// </summary>
        void InitChart()
        {
            // The creation order matters: FreshChart fills Series[0], [1] and [2] by index with
            // LineKey, StopWinLineKey and StopLoseLineKey.
            for (int i = 0; i < 3; i++)
            {
                LineSeries ls = new LineSeries();
                ls.IndependentValuePath = "Key";
                ls.DependentValuePath = "Value";
                ProfitChart.Series.Add(ls);
            }
            FreshChart();
        }

        /// <summary>
        /// Passes each series a new array copied from its list, so later changes to the lists do
        /// not reach the chart until the next call.
        /// </summary>
        void FreshChart()
        {
            InitKey();
            ((LineSeries)ProfitChart.Series[0]).ItemsSource = LineKey.ToArray();
            ((LineSeries)ProfitChart.Series[1]).ItemsSource = StopWinLineKey.ToArray();
            ((LineSeries)ProfitChart.Series[2]).ItemsSource = StopLoseLineKey.ToArray();
        }

        /// <summary>
        /// Called every second by MainWindow. Queries the reports of this page's orders in one
        /// batch and rebuilds the holding from MyClient.ReportInfos. An order that failed or whose
        /// position is fully dropped leaves OrderList; its profit (price difference times lots
        /// times units per lot, 0 when failed) goes to lprofit, FreshLabel and config.dProfit,
        /// which holds only what this pass realised.
        /// </summary>
        public void Refresh()
        {
            string strErrInfo = "";
            // Shows the last price and the daily range from config before the reports are read.
            LPriceLabel.Content = "最新价 " + config.dLastPrice.ToString("0.00");
            Range_Label.Content = "跌停 " + config.dLimitedLowPrice.ToString("0.00") + "  涨停 " + config.dLimitedHighPrice.ToString("0.00");
            PriceLB.Content = config.dLastPrice.ToString("0.00");

            // Sends QueryOrder for every tracked order, each time passing the current order count.
            for (int i = 0; i < config.OrderList.Count; i++)
                MyClient.client.QueryOrder(config.OrderList[i].iOrderNo, config.OrderList.Count, out strErrInfo);

            int iHold = 0;
            double dHoldSum = 0, dWinSum = 0, dLoseSum = 0;
            List<int> FinalNos = new List<int>();
            // Both are recalculated from scratch on every pass; iBS stays 0 when nothing is held,
            // and the image handlers read it.
            config.iBS = 0;
            config.dProfit = 0;
            lock (MyClient.ReportInfos)
            {
                // Walks backwards so RemoveAt(i) does not shift orders that are still to be
                // visited. Orders without a report are left in place for a later pass.
                for (int i = config.OrderList.Count - 1; i >= 0; i--)
                {
                    OrderValue ov = config.OrderList[i];
                    if (!MyClient.ReportInfos.ContainsKey(ov.iOrderNo))
                        continue;

                    QuickOrder.ReportStruct rs = MyClient.ReportInfos[ov.iOrderNo].rs;
                    // Lots still open on this order: held minus dropped, for example 3 held and 1
                    // dropped leaves 2.
                    int iLeft = rs.iHoldPty - rs.iDropPty;
                    // An order is final when it failed, or when something was dropped and nothing
                    // is left. Example profit: held at 3500, dropped at 3510, 2 lots, 10 units per
                    // lot gives 200, or -200 when iBS is 2. A failed order keeps its current
                    // dProfit.
                    if (rs.bFailed != 0 || (rs.iDropPty > 0 && iLeft <= 0))
                    {
                        if (rs.bFailed != 0)
                            MyClient.mainUI.statuslabel.Content = rs.strFailedInfo;
                        else
                            ov.dProfit = (rs.dDropPrice - rs.dHoldPrice) * rs.iDropPty * config.iAmountPerHand * (rs.iBS == 2 ? -1 : 1);
                        // Recorded per order number so FreshLabel can show it; config.dProfit
                        // keeps only this pass's total.
                        lprofit[ov.iOrderNo] = ov.dProfit;
                        config.dProfit += ov.dProfit;
                        FinalNos.Add(ov.iOrderNo);
                        config.OrderList.RemoveAt(i);
                    }
                    else if (iLeft > 0)
                    {
                        // Sums weighted by lots. For example 2 lots at 3500 and 1 at 3530 give
                        // dHoldSum 10530, and an average of 3510 below.
                        iHold += iLeft;
                        dHoldSum += iLeft * rs.dHoldPrice;
                        dWinSum += iLeft * rs.dStopWin;
                        dLoseSum += iLeft * rs.dStopLose;
                        // Takes the direction of the last held order visited, which is the lowest
                        // index still held.
                        config.iBS = rs.iBS;
                    }
                }
            }

            // Averages weighted by the lots still held; all 0 without a holding.
            config.iTotalHold = iHold;
            config.dAvgHoldPrice = dHoldSum / Math.Max(iHold, 1);
            config.dAvgStopWin = dWinSum / Math.Max(iHold, 1);
            config.dAvgStopLose = dLoseSum / Math.Max(iHold, 1);
            config.dEntrustStopWin = config.dAvgStopWin;
            // The stop-loss value is negated here, and InitKey draws its line at this value.
            config.dEntrustStopLose = -config.dAvgStopLose;

            // Points per unit in the holding's favour. For example last 3520 against an average of
            // 3510 gives 10, or -10 when iBS is 2. Times 3 lots times 10 units per lot, this is a
            // float of -300.
            double dPoint = 0;
            if (iHold > 0 && config.dLastPrice > 0)
                dPoint = (config.dLastPrice - config.dAvgHoldPrice) * (config.iBS == 2 ? -1 : 1);
            double dFloat = dPoint * iHold * config.iAmountPerHand;
            Hold_label.Content = "持仓 " + iHold;
            profit_label.Content = "浮盈 " + dFloat.ToString("0.00");
            AvgPriceLB.Content = "均价 " + config.dAvgHoldPrice.ToString("0.00");
            HoldLB.Content = iHold;
            ProfitLB.Content = dFloat.ToString("0.00");

            // The result buttons and balance query run only when this pass closed at least one
            // order.
            if (FinalNos.Count > 0)
            {
                FreshLabel(FinalNos);
                MyClient.mainUI.QueryBalance2();
            }

            // One point per second; the line keeps the last iAxisX points on X 1..iAxisX.
            LineKey.Add(new KeyValuePair<int, double>(LineKey.Count + 1, dPoint));
            // With iAxisX 60, a 61st point removes the oldest, and the loop below renumbers the
            // rest 1 to 60, so the newest point is always at the right edge.
            while (LineKey.Count > MyClient.config_info.iAxisX)
                LineKey.RemoveAt(0);
            for (int i = 0; i < LineKey.Count; i++)
                LineKey[i] = new KeyValuePair<int, double>(i + 1, LineKey[i].Value);
            // The chart series exist only after LineY_Loaded has run InitChart; before that only
            // the data lists are updated.
            if (bChartInit)
                FreshChart();
        }

        /// <summary>
        /// Init needs the controls and config to be ready, so it runs on the first Loaded event
        /// rather than in the constructor.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!HasLoaded)
            {
                Init();
                HasLoaded = true;
            }
        }

        /// <summary>
        /// Only raises the flag; the work happens in SetRefresh on its own thread, which posts
        /// Refresh to the UI dispatcher.
        /// </summary>
        public void CallRefresh()
        {
            if (!bThreadSet)
                bThreadSet = true;
        }

        /// <summary>
        /// Thread body that turns the flag into a dispatcher call. BeginInvoke queues Refresh on
        /// the UI thread without waiting for it, and the flag is cleared straight after, so calls
        /// arriving while Refresh is queued start another one.
        /// </summary>
        void SetRefresh()
        {
            while (true)
            {
                if (bThreadSet)
                {
                    try
                    {
                        this.Dispatcher.BeginInvoke(new RefreshDelegate(Refresh));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("==||= SetFresh ==>" + ex.Message);
                    }
                    bThreadSet = false;
                }
            }
        }

        /// <summary>
        /// Delegate type for Refresh, used when posting it through the dispatcher.
        /// </summary>
        delegate void RefreshDelegate();

        /// <summary>
        /// Shows realised profits on the 24 result buttons, newest first, and plays the win sound
        /// when the newest is positive, the lose sound otherwise. It then removes the closed order
        /// numbers from SectionBox. Called only from Refresh, after lprofit has received the closed
        /// orders.
        /// </summary>
        void FreshLabel(List<int> OrderNos)
        {
            // Refresh calls this only with at least one closed order, so lprofit holds at least
            // one value and vals[sNum] below has an element.
            if (OrderNos.Count < 1)
                return;

            List<Button> labellist = new List<Button>();
            labellist.Add(btn_1);
            labellist.Add(btn_2);
            labellist.Add(btn_3);
            labellist.Add(btn_4);
            labellist.Add(btn_5);
            labellist.Add(btn_6);
            labellist.Add(btn_7);
            labellist.Add(btn_8);
            labellist.Add(btn_9);
            labellist.Add(btn_10);
            labellist.Add(btn_11);
            labellist.Add(btn_12);
            labellist.Add(btn_13);
            labellist.Add(btn_14);
            labellist.Add(btn_15);
            labellist.Add(btn_16);
            labellist.Add(btn_17);
            labellist.Add(btn_18);
            labellist.Add(btn_19);
            labellist.Add(btn_20);
            labellist.Add(btn_21);
            labellist.Add(btn_22);
            labellist.Add(btn_23);
            labellist.Add(btn_24);

            // Copies lprofit in its enumeration order; the last element is treated as the most
            // recent result.
            double[] vals = new double[lprofit.Count];
            lprofit.Values.CopyTo(vals, 0);

            // sNum walks back from the newest value. For example values [a, b, c] put c on btn_1,
            // b on btn_2 and a on btn_3, and further buttons keep what they had.
            int sNum = lprofit.Count - 1;

            // A zero result plays the stop-lose sound, since only a strictly positive value counts
            // as a win.
            if (vals[sNum] > 0)
                PlaySound("sound/" + MyClient.config_info.strStopWinSound, 0, SND_ASYNC | SND_FILENAME);
            else
                PlaySound("sound/" + MyClient.config_info.strStopLoseSound, 0, SND_ASYNC | SND_FILENAME);

            // Button colours: red for a gain, lime green for a loss, gold for zero. The loop stops
            // once every stored value has been shown or all 24 buttons are used.
            for (int i = 0; i < labellist.Count; i++)
            {
                if (sNum == -1)
                    break;

                labellist[i].Visibility = Visibility.Visible;

                if (vals[sNum] > 0)
                    labellist[i].Background = Brushes.Red;
                else if (vals[sNum] < 0)
                    labellist[i].Background = Brushes.LimeGreen;
                else
                    labellist[i].Background = Brushes.Gold;

                labellist[i].Content = vals[sNum--].ToString("0.00");
            }
            // Removes the closed order numbers from the list box; numbers not present are ignored
            // by Items.Remove.
            for (int i = 0; i < OrderNos.Count; i++)
                SectionBox.Items.Remove(OrderNos[i]);

            labellist.Clear();

            MyClient.keyinfo.Add(new KeyValuePair<string, string>("+" + config.contract_code, ""));
        }

        /// <summary>
        /// Styles the dashed guide line: width 2, opacity 0.8, dashes of 2 on and 4 off in units of
        /// stroke width, in white. Any exception is swallowed.
        /// </summary>
        private void LineX_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Line line = sender as Line;
                line.StrokeThickness = 2;
                line.Opacity = 0.8;
                DoubleCollection dc = new DoubleCollection();
                dc.Add(2);
                dc.Add(4);
                line.StrokeDashArray = dc;

                line.Stroke = new SolidColorBrush(Colors.White);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same styling as LineX_Loaded. The first time it runs it also builds the chart series and
        /// sets bChartInit, which lets Refresh start redrawing the chart.
        /// </summary>
        private void LineY_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!bChartInit)
                {
                    InitChart();
                    bChartInit = true;
                }

                Line line = sender as Line;
                line.StrokeThickness = 2;
                line.Opacity = 0.8;
                DoubleCollection dc = new DoubleCollection();
                dc.Add(2);
                dc.Add(4);
                line.StrokeDashArray = dc;

                line.Stroke = new SolidColorBrush(Colors.White);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Stepping happens with the timer stopped, then the timer restarts, so a new interval
        /// takes effect from the next tick. The mouse-down handlers call this directly for an
        /// immediate first step, which also counts as tick 1.
        /// </summary>
        void tmrCrease_Tick(object sender, EventArgs e)
        {
            tmrCrease.Stop();

            iCount++;
            // Every fifth tick halves the interval: 0.4, 0.2, 0.1, 0.05, 0.025, then 0.0125, which
            // is raised to 0.02.
            if (iCount % 5 == 0)
            {
                dSecond = dSecond / 2.0;
                if (dSecond < 0.02)
                    dSecond = 0.02;
                tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
            }

            // Down steps stop at index 0. Up steps compare against Items.Count instead of Count -
            // 1, so from the last item the next step sets the index to Count.
            if (CBNo == 1)
            {
                if (!IsAdd)
                {
                    if (comboBox1.SelectedIndex > 0)
                        comboBox1.SelectedIndex = comboBox1.SelectedIndex - 1;
                }
                else
                {
                    if (comboBox1.SelectedIndex < comboBox1.Items.Count)
                        comboBox1.SelectedIndex = comboBox1.SelectedIndex + 1;
                }
            }
            else if (CBNo == 2)
            {
                if (!IsAdd)
                {
                    if (comboBox2.SelectedIndex > 0)
                        comboBox2.SelectedIndex = comboBox2.SelectedIndex - 1;
                }
                else
                {
                    if (comboBox2.SelectedIndex < comboBox2.Items.Count)
                        comboBox2.SelectedIndex = comboBox2.SelectedIndex + 1;
                }
            }
            else if (CBNo == 3)
            {
                if (!IsAdd)
                {
                    if (comboBox3.SelectedIndex > 0)
                        comboBox3.SelectedIndex = comboBox3.SelectedIndex - 1;
                }
                else
                {
                    if (comboBox3.SelectedIndex < comboBox3.Items.Count)
                        comboBox3.SelectedIndex = comboBox3.SelectedIndex + 1;
                }
            }

            tmrCrease.Start();
        }

        /// <summary>
        /// Press on the stop-win down button: steps once now, then keeps stepping while held.
        /// </summary>
        private void button1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CBNo = 1;
            IsAdd = false;
            tmrCrease_Tick(sender, e);

            tmrCrease.Start();
        }

        /// <summary>
        /// Any release or leave stops the repeat and restores the starting pace, so the next press
        /// begins slowly again.
        /// </summary>
        private void button1_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        private void button1_MouseLeave(object sender, MouseEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        /// <summary>
        /// Press on the stop-win up button.
        /// </summary>
        private void button2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CBNo = 1;
            IsAdd = true;
            tmrCrease_Tick(sender, e);
            tmrCrease.Start();
        }

        private void button2_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        private void button2_MouseLeave(object sender, MouseEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        /// <summary>
        /// Press on the stop-loss down button. Lower indices hold smaller losses, since the items
        /// run -4.00, -6.00 and onwards.
        /// </summary>
        private void button3_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CBNo = 2;
            IsAdd = false;
            tmrCrease_Tick(sender, e);

            tmrCrease.Start();
        }

        private void button3_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        private void button3_MouseLeave(object sender, MouseEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        /// <summary>
        /// Press on the stop-loss up button.
        /// </summary>
        private void button4_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CBNo = 2;
            IsAdd = true;
            tmrCrease_Tick(sender, e);

            tmrCrease.Start();
        }

        private void button4_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        private void button4_MouseLeave(object sender, MouseEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        /// <summary>
        /// Press on the lot count down button.
        /// </summary>
        private void button5_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CBNo = 3;
            IsAdd = false;
            tmrCrease_Tick(sender, e);

            tmrCrease.Start();
        }

        private void button5_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        private void button5_MouseLeave(object sender, MouseEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        /// <summary>
        /// Press on the lot count up button.
        /// </summary>
        private void button6_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CBNo = 3;
            IsAdd = true;
            tmrCrease_Tick(sender, e);

            tmrCrease.Start();
        }

        private void button6_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        private void button6_MouseLeave(object sender, MouseEventArgs e)
        {
            tmrCrease.Stop();
            iCount = 0;
            dSecond = 0.4;
            tmrCrease.Interval = TimeSpan.FromSeconds(dSecond);
        }

        /// <summary>
        /// After confirmation, switches the market data address to the next entry in server.xml
        /// MdList and writes it back. Entries are read as ip1/port1 to ipN/portN, with N from the
        /// count attribute.
        /// </summary>
        private void label1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MessageBoxResult Rt = MessageBox.Show("是否更换行情地址？", "提示", MessageBoxButton.OKCancel, MessageBoxImage.Question);

            if (Rt == MessageBoxResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load("server.xml");
                XmlNode root = doc.SelectSingleNode("Config");
                XmlElement mdList = (XmlElement)root.SelectSingleNode("MdList");
                int mdCount = Convert.ToInt32(mdList.GetAttribute("count"));

                // Finds the current address among the entries and takes the one after it, wrapping
                // from the last to the first. With a count of 3 and the current address at ip3, j
                // becomes 1. If the address matches no entry, nothing changes.
                for (int i = 0; i < mdCount; i++)
                {
                    string ip = "ip" + (i + 1).ToString();
                    string port = "port" + (i + 1).ToString();
                    string iptxt = mdList.SelectSingleNode(ip).InnerText;
                    if (MyClient.UDP_IP.strAddr == iptxt)
                    {
                        int j = i + 2;
                        if ((i + 1) == mdCount)
                            j = 1;

                        ip = "ip" + j.ToString();
                        port = "port" + j.ToString();
                        MyClient.UDP_IP.strAddr = mdList.SelectSingleNode(ip).InnerText;
                        MyClient.UDP_IP.strPort = mdList.SelectSingleNode(port).InnerText;
                        break;
                    }
                }

                // Writes by position: the first three children of Config get the address, the port
                // and "1", so the file must keep that child order.
                root.ChildNodes[0].InnerText = MyClient.UDP_IP.strAddr;
                root.ChildNodes[1].InnerText = MyClient.UDP_IP.strPort;
                root.ChildNodes[2].InnerText = "1";
                doc.Save("server.xml");

                MessageBox.Show("行情地址已更换！");
            }
        }
    }
}

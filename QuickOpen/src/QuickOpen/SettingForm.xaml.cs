/*
 * Shows a settings window for choosing which contract codes can be traded, plus order, display,
 * stop, strategy and sound options. On load, Window_Loaded locks some controls when any trade page
 * holds a position, then Init fills the code list and the controls from MyClient.config_info. The
 * code checkbox handlers cap the selection at 11 and refuse to uncheck a code whose trade page
 * still has orders. button1_Click writes the code selection to the XML file at MyClient.strUrl,
 * adds or removes tabs on the parent and closes the window. Window_Closing then copies the other
 * control values into config_info and writes them to the same file; Parent_W must be set before
 * the window loads.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Resources;

namespace QuickOpen
{
    /// <summary>
    /// SettingForm.xaml 的交互逻辑
    /// </summary>
    public partial class SettingForm : Window
    {
        /// <summary>
        /// Main window whose TradeList, tab control and labels this form reads and changes;
        /// Window_Loaded and Init dereference it, so it must be assigned through Parent_W first.
        /// </summary>
        private MainWindow m_Parent;
        /// <summary>
        /// Standard winmm flags: SND_FILENAME makes the first PlaySound argument a file path, and
        /// SND_ASYNC returns without waiting for the sound to end.
        /// </summary>
        public const int SND_FILENAME = 0x00020000;   
        public const int SND_ASYNC = 0x0001;   
        /// <summary>
        /// Used only to preview a sound file right after the user picks it.
        /// </summary>
        [DllImport("winmm.dll")]  
        public static extern bool PlaySound(string pszSound, int hmod, int fdwSound);  
        /// <summary>
        /// Stays true until ModeComboBox first raises SelectionChanged; while it is true, slider
        /// moves are rounded but neither displayed nor stored.
        /// </summary>
        private bool bFirstLoad = true;
        /// <summary>
        /// Tag of the last strategy checkbox that was checked; StrategyBtn_Click shows it, and it
        /// stays empty until one is checked.
        /// </summary>
        private string strStrategy="";
        public SettingForm()
        {
            InitializeComponent();
            this.ResizeMode = ResizeMode.NoResize;
        }

        public MainWindow Parent_W
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }

        /// <summary>
        /// Fills listBox1 with one checkbox per key of MyClient.strSqlCode and sets the option
        /// controls from config_info; called once from Window_Loaded.
        /// </summary>
        private void Init()
        {
            // Set of enabled prefixes split from strEnableCode at commas. Only text followed by a
            // comma is added, so "ab,cd," gives ab and cd, while "ab,cd" gives only ab.
            Dictionary<string, bool> dicExchange = new Dictionary<string, bool>();
            string strExchangeTemp="";
            foreach (char ch in MyClient.strEnableCode)
            {
                if (ch == ',')
                {
                    if (!dicExchange.ContainsKey(strExchangeTemp))
                        dicExchange.Add(strExchangeTemp, true);
                    strExchangeTemp = "";
                }
                else
                    strExchangeTemp += ch;
            }

            // Cleared first so that calling Init again rebuilds the list instead of adding
            // duplicates.
            listBox1.Items.Clear();
            foreach (string strCode in MyClient.strSqlCode.Keys)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.Checked += new RoutedEventHandler(Code_Checked);
                checkBox.Unchecked += new RoutedEventHandler(Code_Unchecked);
                checkBox.FontSize = 14;
                checkBox.Name = strCode;//保存代码用-不可去检
                checkBox.Content = MyClient.strSqlCode[strCode]+"  "+strCode;//界面显示用-可去检
                // Setting IsChecked here already raises Code_Checked, whose count covers only the
                // checkboxes added before this one.
                foreach (string strTemp in MyClient.strCodeList)
                {
                    if (strTemp == strCode)
                    {
                        checkBox.IsChecked = true;
                        break;
                    }
                }

                // Leading letters of the code, stopping at the first non-letter: for example
                // "cu1701" gives "cu". This is the key looked up in dicExchange.
                string strExchange = "";
                foreach (char ch in strCode)
                {
                    if (ch < 'a' || ch > 'z')
                        if (ch < 'A' || ch > 'Z')
                            break;
                    strExchange += ch;
                }
                // With a non-empty enable list, codes whose prefix is not in it are disabled,
                // unchecked and appended at the bottom. All others are inserted at the top, so
                // enabled codes come first, in reverse key order.
                if (dicExchange.Count > 0 && !dicExchange.ContainsKey(strExchange))
                {  
                    checkBox.IsEnabled = false;
                    checkBox.IsChecked = false;
                    listBox1.Items.Add(checkBox);
                }
                else
                    listBox1.Items.Insert(0, checkBox);
            }

            // The stored iEffect is used directly as the item index, so it must be within
            // comboBox1's item range.
            comboBox1.SelectedIndex = MyClient.config_info.iEffect;
            if (MyClient.config_info.iEntrustCheck == 1)
                checkBox1.IsChecked = true;
            else
                checkBox1.IsChecked = false;
            if (MyClient.config_info.iFrontShown == 1)
                FrontShownCB.IsChecked = true;
            else
                FrontShownCB.IsChecked = false;
            // Only the value 1 is applied; otherwise FanCB keeps the state it already has.
            if (MyClient.config_info.iRollBack == 1)
                FanCB.IsChecked = true;
            // iFollowType is 0 for off, and otherwise SelectedIndex + 1 of ModeComboBox, matching
            // what Window_Closing writes. Checking ZhuiCB also shows ModeComboBox through
            // ZhuiCB_Checked.
            if (MyClient.config_info.iFollowType != 0)
            {
                ZhuiCB.IsChecked=true;
                if (MyClient.config_info.iFollowType == 2)
                    ModeComboBox.SelectedIndex = 1;
            }
            string strHelp;
            // While any trade page holds a position (iTotalHold > 0), the rollback and follow
            // options cannot be changed.
            for (int i = 0; i < m_Parent.TradeList.Count; i++)
            {
                if (m_Parent.TradeList[i].config.iTotalHold > 0)
                {
                    FanCB.IsEnabled = false;
                    ZhuiCB.IsEnabled = false;
                    break;
                }
            }
            // Sound settings are bare file names, as stored by Sound_MouseLeftButtonUp.
            StopCB.SelectedIndex = MyClient.config_info.iStopType;
            WinSound.Text = MyClient.config_info.strStopWinSound;
            LoseSound.Text = MyClient.config_info.strStopLoseSound;
            OpenSound.Text =MyClient.config_info.strOpenSound;

            // Help text for the follow modes and the stop types, shown in textBox1.
            strHelp = "多进多出:多次追单时,如果最后一笔被止盈或止损,那么所有该合约都要被清仓\r\n";
            strHelp += "多进一出:追单时每个单子互不影响\r\n";
            strHelp += "\r\n";
            strHelp += "假如买入合约成交价2000,止盈2,止损10\r\n";
            strHelp += "固定止损时,价格达到1990会被止损,达到2002会被止盈\r\n";
            strHelp += "跟随止损时,每赚2点,止盈价会提高2点,止损价会减少2点\r\n";
            strHelp += "当价格一直涨时,就一直不平仓,单边行情时比较有利\r\n";
            strHelp += "当价格涨到2002时,止盈价为2004,止损价为1992\r\n";
            strHelp += "当价格涨到2004时,止盈价为2006,止损价为1994\r\n";

            textBox1.Text = strHelp;
        }

        /// <summary>
        /// Counts every checked entry after the change, including the sender. For example, with 11
        /// already checked, a 12th gives 12, so the sender is unchecked again and a warning is
        /// shown.
        /// </summary>
        private void Code_Checked(object sender, RoutedEventArgs e)
        {
            int iChecked=0;
            foreach (CheckBox check in listBox1.Items)
            {
                if (check.IsChecked==true)
                    iChecked++;
            }
            if (iChecked > 11)
            {
                CheckBox check = sender as CheckBox;
                check.IsChecked = false;
                MessageBox.Show("最多可设置11个可交易品种！！");
            }
        }
        /// <summary>
        /// Matches the checkbox Name against each trade page's contract_code. If that page's
        /// OrderList is not empty, the box is checked again, which runs Code_Checked's count once
        /// more.
        /// </summary>
        private void Code_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox check = sender as CheckBox;
            foreach (TradePage t in m_Parent.TradeList)
            {
                if (t.config.contract_code == check.Name)
                {
                    if (t.config.OrderList.Count > 0)
                    {
                        check.IsChecked = true;
                        MessageBox.Show(check.Content + " 合约未平！！");
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Brings the Contract element of the XML file and the parent's tabs and strCodeList into
        /// line with the checkboxes, then saves and closes. The save must come before Close,
        /// because Window_Closing loads the same file again and saves over it.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(MyClient.strUrl);
            // The file needs a Config root with a Contract child; SelectSingleNode returns null
            // when a node is absent.
            XmlNode root_node = xDoc.SelectSingleNode("Config");
            XmlNode xNode = root_node.SelectSingleNode("Contract");

            foreach (CheckBox check in listBox1.Items)
            {
                string strCode = check.Name;
                string strPrefix = "";
                // The XML element is named by the letters before the first digit of the code, so
                // codes sharing that prefix share one element and a checked code is matched by
                // prefix only. The full code goes in the "name" attribute, and an unchecked code
                // removes the element only when it names that code.
                foreach (char c in strCode)
                {    
                    // Unlike the prefix in Init, this one stops only at a digit, so any other
                    // characters stay in the element name.
                    if ('0' <= c && c <= '9')
                        break;
                    strPrefix += c;
                }

                if (check.IsChecked == true)
                {
                    // True once an element with this prefix exists; in that case no element is
                    // added, even if its name attribute holds a different code.
                    bool bBeen = false;   
                    if (xNode.HasChildNodes)
                    {
                        foreach (XmlNode xn in xNode.ChildNodes)
                        {
                            if (xn.Name == strPrefix)
                            {
                                bBeen = true;
                                break;
                            }
                        }
                    }
                    if (!bBeen)//不存在
                    {
                        XmlElement child = xDoc.CreateElement(strPrefix);
                        child.SetAttribute("name", strCode);
                        child.SetAttribute("stopWin", "-1");
                        child.SetAttribute("stopLose", "-1");
                        xNode.AppendChild(child);
                    }
             
                    bBeen = false;
                    // The same flag is reused to mean "a tab named with this code exists". Only
                    // when none exists is the code added to strCodeList and FormFresh called, so
                    // saving again does not repeat tabs.
                    foreach (TabItem tab in m_Parent.tabControl1.Items)
                    {
                        if (strCode == tab.Name)
                        {
                            bBeen = true;
                            break;
                        }
                        else
                            bBeen = false;
                    }
                    if (bBeen == false)
                    {
                        MyClient.strCodeList.Add(strCode);
                        m_Parent.FormFresh(strCode);
                    }
                }
                else
                {
                    // Removes the element only when both the prefix and the name attribute match,
                    // so an element holding another code with the same prefix stays.
                    if (xNode.HasChildNodes)
                    {
                        foreach (XmlNode xn in xNode.ChildNodes)
                        {
                            if (xn.Name == strPrefix && ((XmlElement)xn).GetAttribute("name") == strCode)
                            {
                                xNode.RemoveChild(xn);
                                break;
                            }
                        }
                    }

                    // Stops at the first tab named with the code, right after DelTabItem.
                    foreach (TabItem tab in m_Parent.tabControl1.Items)
                    {
                        if (strCode == tab.Name)
                        {
                            m_Parent.DelTabItem(strCode);
                            break;
                        }
                    }
                    // The loop leaves right after Remove, so enumeration does not go on over the
                    // changed list.
                    foreach (string strItem in MyClient.strCodeList)
                    {
                        if (strCode==strItem)
                        {
                            MyClient.strCodeList.Remove(strItem);
                            break;
                        }
                    }
                }
            }
            // Writes the contract changes before the layout update and Close.
            xDoc.Save(MyClient.strUrl);

            // In the compact layout, each trade page hides its grids and chart and shows its short
            // labels and icons. The tab headers are hidden, and the navigation controls are shown
            // instead.
            if (m_Parent.bSimple)
            {
                foreach (TradePage tp in m_Parent.TradeList)
                {
                    tp.LGrid.Visibility = Visibility.Hidden;
                    tp.BGrid.Visibility = Visibility.Hidden;
                    tp.ProfitChart.Visibility = Visibility.Hidden;
                    tp.scrollViewer1.Height = 30;
                    tp.HiddenLB1.Visibility = Visibility.Visible;
                    tp.HiddenLB2.Visibility = Visibility.Visible;
                    tp.HiddenLB3.Visibility = Visibility.Visible;
                    tp.HiddenLB4.Visibility = Visibility.Visible;
                    tp.HoldLB.Visibility = Visibility.Visible;
                    tp.ProfitLB.Visibility = Visibility.Visible;
                    tp.PriceLB.Visibility = Visibility.Visible;
                    tp.UpImage.Visibility = Visibility.Visible;
                    tp.DownImage.Visibility = Visibility.Visible;
                    tp.StopImage.Visibility = Visibility.Visible;            
                }
                foreach (TabItem tab in m_Parent.tabControl1.Items)
                    tab.Visibility = Visibility.Hidden;
                if (m_Parent.tabControl1.Items.Count != 0)
                {
                    m_Parent.CodeLB.Visibility = Visibility.Visible;
                    m_Parent.FrontLB.Visibility = Visibility.Visible;
                    // BackLB gets the name of the next page, looked up in TradeList by
                    // SelectedIndex + 1, so TradeList order must match tab order. For example,
                    // with 3 tabs and the first selected, BackLB names page 1, BackBtn shows and
                    // FrontBtn stays hidden.
                    if (m_Parent.tabControl1.SelectedIndex != m_Parent.tabControl1.Items.Count - 1)
                        m_Parent.BackLB.Content = (m_Parent.TradeList[m_Parent.tabControl1.SelectedIndex + 1]).config.contract_name;
                    m_Parent.BackLB.Visibility = Visibility.Visible;
                    m_Parent.HiddenLabel.Visibility = Visibility.Visible;
                    if (m_Parent.tabControl1.SelectedIndex != 0)
                        m_Parent.FrontBtn.Visibility = Visibility.Visible;
                    if (m_Parent.tabControl1.SelectedIndex != m_Parent.tabControl1.Items.Count - 1)
                        m_Parent.BackBtn.Visibility = Visibility.Visible;
                }
            }
            MessageBox.Show("界面设置完成！");
            this.Close();
        }

        /// <summary>
        /// Writing the truncated value back raises this handler again with a whole number (3.6
        /// becomes 3), and the second call changes nothing. After bFirstLoad is cleared, the value
        /// is also shown and stored in iAxisX.
        /// </summary>
        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            int iepoint = (int)this.slider1.Value;
            this.slider1.Value = iepoint;
            if (bFirstLoad)
                return;
            STextBlock.Text = ((int)this.slider1.Value).ToString();
            MyClient.config_info.iAxisX = (int)this.slider1.Value;
        }

        /// <summary>
        /// Checks the first 11 enabled entries in list order and stops at the 12th. Disabled
        /// entries are skipped, and Init puts them last.
        /// </summary>
        private void checkBox2_Checked(object sender, RoutedEventArgs e)
        {
            int iChecked = 0;
            foreach (CheckBox check in listBox1.Items)
            {
                if (check.IsEnabled)
                {
                    iChecked++;
                    if (iChecked > 11)
                        break;
                    check.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Unchecks every entry; Code_Unchecked checks again any code whose trade page still has
        /// orders.
        /// </summary>
        private void checkBox2_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (CheckBox check in listBox1.Items)
            {
                check.IsChecked = false;
            }
        }

        /// <summary>
        /// These values are stored at once and written to the file in Window_Closing.
        /// </summary>
        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            MyClient.config_info.iEntrustCheck = 1;
        }

        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            MyClient.config_info.iEntrustCheck = 0;
        }

        /// <summary>
        /// Locks the follow-mode and stop-type choices while any trade page holds a position, then
        /// runs Init.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < m_Parent.TradeList.Count; i++)
            {
                if (m_Parent.TradeList[i].config.iTotalHold > 0)
                {
                    ModeComboBox.IsEnabled = false;
                    StopCB.IsEnabled = false;
                    break;
                }
            }
            Init();
        }

        /// <summary>
        /// Runs on every close, including the one from button1_Click. It copies control values into
        /// config_info, then loads the file, sets each named element's text and saves. Each element
        /// must exist under Config.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MyClient.config_info.iEffect = comboBox1.SelectedIndex;

            // For example, ZhuiCB checked with the second mode selected (index 1) stores 2.
            if (ZhuiCB.IsChecked == false)
                MyClient.config_info.iFollowType = 0;
            else
                MyClient.config_info.iFollowType = ModeComboBox.SelectedIndex + 1;
            if (FanCB.IsChecked == false)
                MyClient.config_info.iRollBack = 0;
            else
                MyClient.config_info.iRollBack = 1;
            // Stored from the slider even while bFirstLoad still blocks ValueChanged from updating
            // iAxisX.
            MyClient.config_info.iAxisX = (int)this.slider1.Value;

            MyClient.config_info.iStopType = StopCB.SelectedIndex;

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(MyClient.strUrl);
            XmlNode root_node = xDoc.SelectSingleNode("Config");
            XmlNode config_temp = root_node.SelectSingleNode("Effect");
            config_temp.InnerText = comboBox1.SelectedIndex.ToString();
            config_temp = root_node.SelectSingleNode("EntrustCheck");
            config_temp.InnerText = MyClient.config_info.iEntrustCheck.ToString();
            config_temp = root_node.SelectSingleNode("AxisX");
            config_temp.InnerText = MyClient.config_info.iAxisX.ToString();
            config_temp = root_node.SelectSingleNode("FrontShown");
            config_temp.InnerText = MyClient.config_info.iFrontShown.ToString();
            config_temp = root_node.SelectSingleNode("RollBack");
            config_temp.InnerText = MyClient.config_info.iRollBack.ToString();
            config_temp = root_node.SelectSingleNode("FollowType");
            config_temp.InnerText = MyClient.config_info.iFollowType.ToString();
            config_temp = root_node.SelectSingleNode("StopType");
            config_temp.InnerText = MyClient.config_info.iStopType.ToString();

            config_temp = root_node.SelectSingleNode("StopWinSound");
            config_temp.InnerText = MyClient.config_info.strStopWinSound;
            config_temp = root_node.SelectSingleNode("StopLossSound");
            config_temp.InnerText = MyClient.config_info.strStopLoseSound;
            config_temp = root_node.SelectSingleNode("OpenSound");
            config_temp.InnerText = MyClient.config_info.strOpenSound;

            // Only the on case is applied to the parent; when the value is 0, Topmost is left as
            // it was.
            if (MyClient.config_info.iFrontShown == 1)
                m_Parent.Topmost = true;
            xDoc.Save(MyClient.strUrl);
        }

        private void FrontShownCB_Checked(object sender, RoutedEventArgs e)
        {
            MyClient.config_info.iFrontShown = 1;
        }

        private void FrontShownCB_Unchecked(object sender, RoutedEventArgs e)
        {
            MyClient.config_info.iFrontShown = 0;
        }

        /// <summary>
        /// Shows the strategy recorded by the last checked strategy checkbox.
        /// </summary>
        private void StrategyBtn_Click(object sender, RoutedEventArgs e)
        {
            StrategyLB.Content = strStrategy;
        }

        /// <summary>
        /// Adds a checkbox for a chosen XML file. Its caption is the file name up to the first dot,
        /// so "trend.v2.xml" gives "trend", and its tooltip is the full path. Picking the same file
        /// twice adds it twice.
        /// </summary>
        private void StrateegyAddBtn_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.Filter = "策略文件|*.xml";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileInfo fi = new FileInfo(fileDialog.FileName);
                string strSaveFilePath = fi.FullName;  //文件路径
                string strName = "";//文件名
                foreach (char ch in fi.Name)
                {
                    if (ch == '.')
                        break;
                    strName += ch;
                }

                CheckBox checkBox_Stra = new CheckBox();
                checkBox_Stra.Content = strName;
                checkBox_Stra.ToolTip = strSaveFilePath;
                checkBox_Stra.Checked += new RoutedEventHandler(checkBox_Checked);
                // Tag holds the name: a file name need not be the identifier that Name requires.
                checkBox_Stra.Tag = strName;
                StrategyListBox.Items.Add(checkBox_Stra);
            }
        }

        /// <summary>
        /// Makes the strategy checkboxes act like radio buttons: checking one records its Tag and
        /// unchecks the others. Unchecking has no handler, so strStrategy keeps its value.
        /// </summary>
        private void checkBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox ch = sender as CheckBox;
            if (ch.IsChecked ==true)
            {
                strStrategy = (string)ch.Tag;
                foreach (CheckBox checkBox in StrategyListBox.Items)
                {
                    if (checkBox != ch)
                        checkBox.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Only shows the mode choice; iFollowType itself is set in Window_Closing.
        /// </summary>
        private void ZhuiCB_Checked(object sender, RoutedEventArgs e)
        {
            ModeComboBox.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Unlike checking, unchecking clears iFollowType in config_info right away.
        /// </summary>
        private void ZhuiCB_Unchecked(object sender, RoutedEventArgs e)
        {
            MyClient.config_info.iFollowType = 0;
            ModeComboBox.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Its only effect is to clear bFirstLoad on the first selection change, which allows later
        /// slider moves to update the display and iAxisX.
        /// </summary>
        private void ModeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (bFirstLoad)
                bFirstLoad = false;
        }

        /// <summary>
        /// Underlines a sound name under the mouse as a link-style hint.
        /// </summary>
        private void Sound_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            TextBlock block = sender as TextBlock;
            block.TextDecorations = System.Windows.TextDecorations.Underline;
        }

        private void Sound_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            TextBlock block = sender as TextBlock;
            block.TextDecorations = null;
        }

        /// <summary>
        /// Opens a WAV picker that starts in the sound folder under the current directory and
        /// stores only the file name. The field is chosen by the TextBlock's name, and any name
        /// other than WinSound or LoseSound sets the open sound.
        /// </summary>
        private void Sound_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TextBlock block = sender as TextBlock;
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "\\sound";
            fileDialog.Filter = "音效|*.wav";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileInfo fi = new FileInfo(fileDialog.FileName);
                block.Text = fi.Name;
                if (block.Name.CompareTo("WinSound") == 0)
                    MyClient.config_info.strStopWinSound = fi.Name;
                else if (block.Name.CompareTo("LoseSound") == 0)
                    MyClient.config_info.strStopLoseSound = fi.Name;
                else
                    MyClient.config_info.strOpenSound = fi.Name;

                // Plays the file from the sound folder by name, which assumes the chosen file sits
                // there.
                PlaySound("sound/" + fi.Name, 0, SND_FILENAME | SND_ASYNC);   
            
            }
        }

    }

}

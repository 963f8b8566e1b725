/*
 * Builds the login window: the constructor reads server.xml into the site list shown in the combo
 * box and keeps its Config node, and the login click turns the chosen site into connection
 * settings on the shared MyClient fields. The click connects a ClientAPI, subscribes to reports,
 * sends the login, then waits up to ten seconds on MyClient.LoginSet for the result. Only after
 * status 1 does it connect SqlClient, make sure the account has its own Config.xml, record the
 * site name, open MainWindow and start the background thread.
 */
using System;
using System.IO;
using System.Windows;
using System.Xml;

namespace QuickOpen
{
    /// <summary>
    /// LoginForm.xaml 的交互逻辑
    /// </summary>
    public partial class LoginForm : Window
    {
        /// <summary>
        /// Stays "" until a login completes, so GetSiteName returns "" before that.
        /// </summary>
        private static string strSiteName = "";
        private XmlNode root;       // server.xml 的 Config 节点

        public LoginForm()
        {
            InitializeComponent();

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, loading server.xml fetches no external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load("server.xml");
                root = doc.SelectSingleNode("Config");
                XmlElement siteList = (XmlElement)root.SelectSingleNode("SiteList");
                MyClient.loginsitelist.Clear();
                // Site names are one-based: count="2" reads name1 and name2. A missing count
                // attribute gives "" and Convert.ToInt32 throws FormatException; a missing nameK
                // throws when InnerText is read. Either goes to the catch below.
                for (int i = 0; i < Convert.ToInt32(siteList.GetAttribute("count")); i++)
                {
                    MyClient.loginsitelist.Add(siteList.SelectSingleNode("name" + (i + 1).ToString()).InnerText);
                }
                SiteCB.ItemsSource = MyClient.loginsitelist;
                SiteCB.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // On any failure the window still opens, and root may stay null, so a later login
                // click throws and is caught there.
                MessageBox.Show(ex.Message);
            }
        }

        // 当前登录站点名
        public static string GetSiteName()
        {
            return strSiteName;
        }

        private void LoginBtn_Click(object sender, RoutedEventArgs e)
        {
            if (SiteCB.SelectedIndex < 0)
            {
                return;
            }

            try
            {
                // Index 0 becomes "1", matching name1, ip1 and port1 read by the constructor.
                string strNo = (SiteCB.SelectedIndex + 1).ToString();
                XmlNode siteList = root.SelectSingleNode("SiteList");
                MyClient.Login_IP.strAddr = siteList.SelectSingleNode("ip" + strNo).InnerText;
                MyClient.Login_IP.strPort = siteList.SelectSingleNode("port" + strNo).InnerText;
                // The market address is the first two children of Config, as TradePage.label1 writes them.
                MyClient.UDP_IP.strAddr = root.ChildNodes[0].InnerText;
                MyClient.UDP_IP.strPort = root.ChildNodes[1].InnerText;
                MyClient.strCtpAddr = root.SelectSingleNode("CtpAddr").InnerText;
                MyClient.strBrokerID = root.SelectSingleNode("BrokerID").InnerText;
                MyClient.strFundAcc = AccountTB.Text.Trim();
                MyClient.strPassword = PasswordPB.Password;

                string strErrInfo = "";
                MyClient.client = new ClientAPI();
                // Any nonzero return counts as a failed connection.
                if (MyClient.client.ReConnect(MyClient.Login_IP.strAddr, MyClient.Login_IP.strPort) != 0)
                {
                    MessageBox.Show("连接服务器失败！");
                    return;
                }

                // 先订阅回报, 服务器的登录结果经 LoginCallBack 送达
                if (MyClient.client.ReportStart(out strErrInfo) != 0)
                {
                    MessageBox.Show(strErrInfo);
                    return;
                }

                // The outcome is read from LoginSet and iLoginStatus after Login returns, so both
                // are reset first and a result left from an earlier attempt cannot be taken as
                // this one's.
                MyClient.iLoginStatus = 0;
                MyClient.LoginSet.Reset();
                // Only a negative return stops here; the real result comes through LoginSet.
                if (MyClient.client.Login(MyClient.strFundAcc, MyClient.strPassword, out MyClient.strCzceAcc, out MyClient.strDceAcc,
                    out MyClient.strShfeAcc, out MyClient.strCffexAcc, out MyClient.strEnableCode, out strErrInfo) < 0)
                {
                    MessageBox.Show(strErrInfo);
                    return;
                }

                // Waits 10000 ms. Status 1 is success. Status -1 shows the server's error text. A
                // timeout, or any other status, shows the timeout message.
                if (!MyClient.LoginSet.WaitOne(10000) || MyClient.iLoginStatus != 1)
                {
                    MessageBox.Show(MyClient.iLoginStatus == -1 ? MyClient.strLoginErrInfo : "登录超时！");
                    return;
                }

                SqlClient.client = new SqlClient();
                SqlClient.client.ReConnect(MyClient.Login_IP.strAddr, MyClient.Login_IP.strPort);

                // 账号第一次登录时复制配置模板
                if (!File.Exists(MyClient.strFundAcc + "/Config.xml"))
                {
                    Directory.CreateDirectory(MyClient.strFundAcc);
                    File.Copy("Config.xml", MyClient.strFundAcc + "/Config.xml");
                }

                // Set only after every step has succeeded, so a failed attempt leaves the previous
                // name.
                strSiteName = MyClient.loginsitelist[SiteCB.SelectedIndex];
                MainWindow main = new MainWindow();
                // RealBackFresh reads MyClient.mainUI, which the MainWindow constructor sets.
                MyClient.RealBackThread.Start();
                main.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception ends this attempt and leaves the login window open for another
                // try.
                MessageBox.Show(ex.Message);
            }
        }
    }
}

/*
 * Looks up the trade records of the current fund account for a chosen date range and shows them in
 * a list with summary figures. The search button handler turns the two picked dates into yyyymmdd
 * integers and calls the stored procedure pd_get_businessinfo through the shared SqlClient.client.
 * It then reads the XML result set into a DataSet. Each usable row becomes a ListInfo added to
 * listView1, while counts of trades, wins and losses and the summed profit are kept. ListInfo only
 * carries the values of one displayed row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using System.IO;
using System.Data;

namespace QuickOpen
{
    /// <summary>
    /// SearchForm.xaml 的交互逻辑
    /// </summary>
    public partial class SearchForm : Window
    {
        public SearchForm()
        {
            InitializeComponent();
            this.ResizeMode = ResizeMode.NoResize;
        }

        /// <summary>
        /// Each click starts from an empty list. The four summary blocks are written only when the
        /// first result table has rows, so a search that returns none leaves their earlier values
        /// on screen.
        /// </summary>
        private void SearchBtn_Click(object sender, RoutedEventArgs e)
        {
            listView1.Items.Clear();
            // The account comes from the static MyClient.strFundAcc, so whatever account is set
            // there when the button is clicked is the one searched.
            String account = MyClient.strFundAcc;

            // Both dates are required, because their values are read directly below.
            if (!datePicker1.SelectedDate.HasValue || !datePicker2.SelectedDate.HasValue)
            {
                MessageBox.Show("请选择日期");
                return;
            }

            // Year × 10000 + month × 100 + day packs a date into one sortable number; for example,
            // month 3 and day 5 add 300 + 5 = 305 to the year part. The result has eight digits
            // for four-digit years.
            int beginDate = datePicker1.SelectedDate.Value.Year * 10000 + datePicker1.SelectedDate.Value.Month * 100 + datePicker1.SelectedDate.Value.Day;
            int endDate = datePicker2.SelectedDate.Value.Year * 10000 + datePicker2.SelectedDate.Value.Month * 100 + datePicker2.SelectedDate.Value.Day;

            int req;
            
            int iRetCode;
            string result;
            string resultset;

            int totalAmount = 0;
            int winAmount = 0;
            int loseAmount = 0;
            double totalProfit=0;

            req = -1;
            iRetCode = -1;
            result = "";
            resultset = "";

            StringReader sr = null;
            XmlTextReader reader = null;

            try
            {
                // req is the handle for the prepared call. Every parameter is passed as a string,
                // and the empty contract_code is sent with the other filters.
                req = SqlClient.client.DBCreateStoredProc("pd_get_businessinfo");
                SqlClient.client.DBAddSqlParameter(req, "begin_date", SqlServer.ParameterDirection.Input, beginDate.ToString());
                SqlClient.client.DBAddSqlParameter(req, "end_date", SqlServer.ParameterDirection.Input, endDate.ToString());
                SqlClient.client.DBAddSqlParameter(req, "fund_account", SqlServer.ParameterDirection.Input, account);
                SqlClient.client.DBAddSqlParameter(req, "contract_code", SqlServer.ParameterDirection.Input, "");
                
                iRetCode = SqlClient.client.DBExecProc(req, out result, out resultset);

                // A negative iRetCode means the call failed and result holds the message to
                // show. Zero means the procedure returned no rows.
                if (iRetCode < 0)
                {
                    MessageBox.Show(result);
                    // The procedure handle is released in each of the three result branches.
                    SqlClient.client.DBFreeProc(req);
                }
                else if (iRetCode == 0)
                {
                    MessageBox.Show("该时间段无成交");
                    SqlClient.client.DBFreeProc(req);
                }
                else
                {
                    // The handle can be freed before parsing because the rows are already held in
                    // the resultset string.
                    SqlClient.client.DBFreeProc(req);
                    DataSet ds = new DataSet();

                    sr = new System.IO.StringReader(resultset);
                    reader = new XmlTextReader(sr);
                    // With no resolver, the parser does not fetch external resources referenced by
                    // the XML.
                    reader.XmlResolver = null;
                    // ReadXml builds tables from the XML's structure; only the first table is used
                    // below.
                    ds.ReadXml(reader);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int count = 0; count < ds.Tables[0].Rows.Count; count++)
                        {
                            // Rows whose open_time is 0 are skipped entirely, so they appear
                            // neither in the list nor in any total.
                            if (Convert.ToInt64(ds.Tables[0].Rows[count]["open_time"]) == 0)
                            {
                                continue;
                            }
                            string bs = "";
                            // An entrust_bs of "1" gets the first label; any other value,
                            // including empty, gets the second.
                            if (ds.Tables[0].Rows[count]["entrust_bs"].ToString() == "1")
                            {
                                bs = "买";
                            }
                            else
                            {
                                bs = "卖";
                            }

                            
                            // benifit is -1 for a loss, 1 for a gain and 0 when profit is exactly
                            // 0. Zero-profit rows count only toward totalAmount, so the total can
                            // exceed wins plus losses.
                            int benifit=0;
                            if (Convert.ToDouble(ds.Tables[0].Rows[count]["profit"].ToString()) < 0)
                            {
                                benifit = -1;
                                loseAmount++;
                            }
                            else if (Convert.ToDouble(ds.Tables[0].Rows[count]["profit"].ToString()) > 0)
                            {
                                benifit=1;
                                winAmount++;
                            }
                            totalAmount++;
                            totalProfit = totalProfit + Convert.ToDouble(ds.Tables[0].Rows[count]["profit"].ToString());


                            // open_time and drop_time are zero-padded to six digits, so 93005
                            // becomes "093005". The current_amount property is filled from the
                            // business_amount column.
                            listView1.Items.Add(new ListInfo
                            {
                                init_date = Convert.ToInt32(ds.Tables[0].Rows[count]["init_date"]),
                                open_time = string.Format("{0:000000}", Convert.ToInt32(ds.Tables[0].Rows[count]["open_time"])),
                                drop_time = string.Format("{0:000000}", Convert.ToInt32(ds.Tables[0].Rows[count]["drop_time"])),
                                exchange_type = ds.Tables[0].Rows[count]["exchange_type"].ToString(),
                                contract_code = ds.Tables[0].Rows[count]["contract_code"].ToString(),
                                entrust_bs = bs,
                                open_amount = Convert.ToInt32(ds.Tables[0].Rows[count]["open_amount"]),
                                current_amount = Convert.ToInt32(ds.Tables[0].Rows[count]["business_amount"]),
                                drop_amount = Convert.ToInt32(ds.Tables[0].Rows[count]["drop_amount"]),
                                average_open_price = Convert.ToDouble(ds.Tables[0].Rows[count]["average_open_price"]),
                                average_drop_price = Convert.ToDouble(ds.Tables[0].Rows[count]["average_drop_price"]),
                                profit = Convert.ToDouble(ds.Tables[0].Rows[count]["profit"]),
                                benifit=benifit
                            });
                        }

                        ds.Clear();

                        totalBlock.Text = totalAmount.ToString();
                        winBlock.Text = winAmount.ToString();
                        loseBlock.Text = loseAmount.ToString();
                        // The summed profit is shown with two decimals, for example 12.5 becomes
                        // "12.50".
                        profitBlock.Text = totalProfit.ToString("0.00");

                        // A positive total is shown in red and a negative one in green. A total of
                        // exactly 0 keeps whatever colour the block already had.
                        if (totalProfit > 0)
                        {
                            profitBlock.Foreground = Brushes.Red;
                        }
                        else if (totalProfit < 0)
                        {
                            profitBlock.Foreground = Brushes.Green;
                        }
                    }
                    
                
                }


            }
            catch (Exception ex)
            {
                // Conversion errors on row values also land here and stop the loop. Rows added
                // before the error stay in the list, and the summary blocks are not updated.
                MessageBox.Show(ex.Message);
                return;
            }
            
        }
    }

    /// <summary>
    /// Holds the values of one list row, filled through an object initializer in
    /// SearchForm.SearchBtn_Click.
    /// </summary>
    public class ListInfo
    {
        public int init_date
        {
            get;
            set;
        }
        public string open_time
        {
            get;
            set;
        }
        public string drop_time
        {
            get;
            set;
        }
        public string exchange_type
        {
            get;
            set;
        }
        public string contract_code
        {
            get;
            set;
        }
        public string entrust_bs
        {
            get;
            set;
        }
        public int open_amount
        {
            get;
            set;
        }
        public int current_amount
        {
            get;
            set;
        }
        public int drop_amount
        {
            get;
            set;
        }
        public double average_open_price
        {
            get;
            set;
        }
        public double average_drop_price
        {
            get;
            set;
        }
        public double profit
        {
            get;
            set;
        }
        /// <summary>
        /// Holds the sign of profit: -1, 0 or 1.
        /// </summary>
        public int benifit
        {
            get;
            set;
        }
    }
}

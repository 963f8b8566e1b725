/*
 * Receives the server's pushes on Ice dispatch threads. ReportOrder queues order reports for the
 * current account in MyClient.rslist, and LoginCallBack records the login result in MyClient and
 * releases whoever waits on LoginSet.
 */
using System;
using System.Collections.Generic;

namespace QuickOpen
{
   public  class ReportApi:QuickOrder.ReportDisp_
    {
        #region Report 成员

        public override void ReportOrder(QuickOrder.ReportStruct rs, Ice.Current current__)
        {
            // 这里是有 Server 的 服务器收到结果后发过来
            if(rs.iOrderNo == -1) // 无意义下单
            {
                return; 
            }

            Console.WriteLine("=== ReportOrder ===\n|| iOrderNo = " + rs.iOrderNo + "\n|| dHoldPrice = " + rs.dHoldPrice + "\n|| dDropPrice = " + rs.dDropPrice);
            // Only reports for MyClient.strFundAcc are queued.
            if( rs.strFundAcc.CompareTo(MyClient.strFundAcc) == 0 )
            {
                lock (MyClient.rslist)
                {
                    for (int i = 0; i < MyClient.rslist.Count; i++)
                    {
                        if (MyClient.rslist[i].iOrderNo == rs.iOrderNo)
                        {
                        // 已存在ID 答复覆盖
                            MyClient.rslist[i] = rs;
                            MyClient.RealBackSet.Set();
                            return;
                        }
                    }

                // A new order number is appended without signalling RealBackSet, so it waits for
                // the worker's next wake-up.
                MyClient.rslist.Add(rs);
                }
            }
        }

        #endregion



        public override void LoginCallBack(bool bSuccess, string strErrInfo, Ice.Current current__)
        {
            if (bSuccess)
            {
                Console.WriteLine("Success!");

                // The status is written before LoginSet is signalled, so the waiter reads the
                // final value.
                MyClient.iLoginStatus = 1;
            }
            else
            {
                Console.WriteLine("Error : " + strErrInfo);
                MyClient.iLoginStatus = -1;
                MyClient.strLoginErrInfo = strErrInfo;
            }

            // 设定事件
            MyClient.LoginSet.Set();
        }
    }
}

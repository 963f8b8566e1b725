using System;
using System.Collections.Generic;
namespace QuickOrder
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherOperationsNC_
    {
        int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo);
        int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo);
        int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo);                                            //可以一起查询多个委托号,传数组，传进来的数组记录着委托号，则传出来的数组中就是那些委托号的信息
        int StopOrder(int iOrderNo, out string strErrInfo);
        int MultiStopOrder(int[] OrderNos, out string strErrInfo);
        int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo);
        int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo);
        int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo);
        int SetTimeInfo(string strTime, out string strErrInfo);
        int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo);
        int RollBackOrder(string strFundAcc, string strCode, int iPty);
        int HeartBeat(string strFundAcc, out string strErrInfo);
        int Logout(string strFundAcc);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherOperations_
    {
        int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Ice.Current current__);
        int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Ice.Current current__);
        int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, Ice.Current current__);
        int StopOrder(int iOrderNo, out string strErrInfo, Ice.Current current__);
        int MultiStopOrder(int[] OrderNos, out string strErrInfo, Ice.Current current__);
        int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, Ice.Current current__);
        int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Ice.Current current__);
        int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Ice.Current current__);
        int SetTimeInfo(string strTime, out string strErrInfo, Ice.Current current__);
        int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Ice.Current current__);
        int RollBackOrder(string strFundAcc, string strCode, int iPty, Ice.Current current__);
        int HeartBeat(string strFundAcc, out string strErrInfo, Ice.Current current__);
        int Logout(string strFundAcc, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface Publisher : Ice.Object, PublisherOperations_, PublisherOperationsNC_
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherDel_ : Ice.ObjectDel_
    {
        int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int StopOrder(int iOrderNo, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int MultiStopOrder(int[] OrderNos, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int SetTimeInfo(string strTime, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int RollBackOrder(string strFundAcc, string strCode, int iPty, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int HeartBeat(string strFundAcc, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int Logout(string strFundAcc, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherPrx : Ice.ObjectPrx
    {
        int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo);
        int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_Login> begin_Login(string strFundAcc, string strPassword);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_Login> begin_Login(string strFundAcc, string strPassword, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_Login(string strFundAcc, string strPassword, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_Login(string strFundAcc, string strPassword, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_Login(out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Ice.AsyncResult r__);

        int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo);
        int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_InsertOrder> begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_InsertOrder> begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, Dictionary<string, string> ctx__);

        Ice.AsyncResult begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

        int end_InsertOrder(out int iOrderNo, out string strErrInfo, Ice.AsyncResult r__);

        int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo);
        int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryOrder> begin_QueryOrder(int[] Nums);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryOrder> begin_QueryOrder(int[] Nums, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_QueryOrder(int[] Nums, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_QueryOrder(int[] Nums, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_QueryOrder(out ReportStruct[] rl, out string strErrInfo, Ice.AsyncResult r__);

        int StopOrder(int iOrderNo, out string strErrInfo);
        int StopOrder(int iOrderNo, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_StopOrder> begin_StopOrder(int iOrderNo);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_StopOrder> begin_StopOrder(int iOrderNo, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_StopOrder(int iOrderNo, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_StopOrder(int iOrderNo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_StopOrder(out string strErrInfo, Ice.AsyncResult r__);
        int MultiStopOrder(int[] OrderNos, out string strErrInfo);
        int MultiStopOrder(int[] OrderNos, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_MultiStopOrder> begin_MultiStopOrder(int[] OrderNos);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_MultiStopOrder> begin_MultiStopOrder(int[] OrderNos, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_MultiStopOrder(int[] OrderNos, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_MultiStopOrder(int[] OrderNos, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_MultiStopOrder(out string strErrInfo, Ice.AsyncResult r__);

        int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo);
        int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryReal> begin_QueryReal(string strFundAcc, string strPassword);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryReal> begin_QueryReal(string strFundAcc, string strPassword, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_QueryReal(string strFundAcc, string strPassword, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_QueryReal(string strFundAcc, string strPassword, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_QueryReal(out REALINFO[] RealInfoSeq, out string strErrInfo, Ice.AsyncResult r__);

        int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo);
        int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryBalance> begin_QueryBalance(string strFundAcc, string strPassword);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryBalance> begin_QueryBalance(string strFundAcc, string strPassword, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_QueryBalance(string strFundAcc, string strPassword, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_QueryBalance(string strFundAcc, string strPassword, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_QueryBalance(out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Ice.AsyncResult r__);

        int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo);
        int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryBail> begin_QueryBail(string strFundAcc, string strPassword, string strCode);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryBail> begin_QueryBail(string strFundAcc, string strPassword, string strCode, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_QueryBail(string strFundAcc, string strPassword, string strCode, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_QueryBail(string strFundAcc, string strPassword, string strCode, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_QueryBail(out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Ice.AsyncResult r__);

        int SetTimeInfo(string strTime, out string strErrInfo);
        int SetTimeInfo(string strTime, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_SetTimeInfo> begin_SetTimeInfo(string strTime);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_SetTimeInfo> begin_SetTimeInfo(string strTime, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_SetTimeInfo(string strTime, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_SetTimeInfo(string strTime, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_SetTimeInfo(out string strErrInfo, Ice.AsyncResult r__);

        int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo);
        int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryOrderNo> begin_QueryOrderNo(string strFundAcc);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_QueryOrderNo> begin_QueryOrderNo(string strFundAcc, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_QueryOrderNo(string strFundAcc, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_QueryOrderNo(string strFundAcc, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_QueryOrderNo(out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Ice.AsyncResult r__);

        int RollBackOrder(string strFundAcc, string strCode, int iPty);
        int RollBackOrder(string strFundAcc, string strCode, int iPty, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_RollBackOrder> begin_RollBackOrder(string strFundAcc, string strCode, int iPty);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_RollBackOrder> begin_RollBackOrder(string strFundAcc, string strCode, int iPty, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_RollBackOrder(string strFundAcc, string strCode, int iPty, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_RollBackOrder(string strFundAcc, string strCode, int iPty, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_RollBackOrder(Ice.AsyncResult r__);


        int HeartBeat(string strFundAcc, out string strErrInfo);
        int HeartBeat(string strFundAcc, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_HeartBeat> begin_HeartBeat(string strFundAcc);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_HeartBeat> begin_HeartBeat(string strFundAcc, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_HeartBeat(string strFundAcc, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_HeartBeat(string strFundAcc, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_HeartBeat(out string strErrInfo, Ice.AsyncResult r__);

        int Logout(string strFundAcc);
        int Logout(string strFundAcc, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_Logout> begin_Logout(string strFundAcc);
        Ice.AsyncResult<QuickOrder.Callback_Publisher_Logout> begin_Logout(string strFundAcc, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_Logout(string strFundAcc, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_Logout(string strFundAcc, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_Logout(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_Login(int ret__, string strCzceAcc, string strDceAcc, string strShfeAcc, string strCffexAcc, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_InsertOrder(int ret__, int iOrderNo, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_QueryOrder(int ret__, ReportStruct[] rl, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_StopOrder(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_MultiStopOrder(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_QueryReal(int ret__, REALINFO[] RealInfoSeq, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_QueryBalance(int ret__, double dEnableBalance, double dCurrBalance, string strErrInfo, int iTimeType, string strTimeInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_QueryBail(int ret__, int iAmountPerHand, double dOpenBailRatio, double dOpenBailBalance, double dDropBailRatio, double dDropBailBalance, double dDropcuBailRatio, double dDropcuBailBalance, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_SetTimeInfo(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_QueryOrderNo(int ret__, int iOrderType, OrderInfo[] OrderList, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_RollBackOrder(int ret__);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_HeartBeat(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_Logout(int ret__);
}

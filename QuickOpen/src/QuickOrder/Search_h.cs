using System.Collections.Generic;

namespace QuickOrder
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface SearchOperationsNC_
    {
        int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo);
        int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo);
        int OnTimer(int iTime, out string strErrInfo);
        int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo);
        int HeartBeat(out string strErrInfo);
        int GetFutuCodeList(out List<string> FutuCode);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface SearchOperations_
    {
        int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, Ice.Current current__);
        int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, Ice.Current current__);
        int OnTimer(int iTime, out string strErrInfo, Ice.Current current__);
        int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, Ice.Current current__);
        int HeartBeat(out string strErrInfo, Ice.Current current__);
        int GetFutuCodeList(out List<string> FutuCode, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface Search : Ice.Object, SearchOperations_, SearchOperationsNC_
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface SearchPrx : Ice.ObjectPrx
    {
        int GetFutuCodeList(out List<string> FutuCode);
        int GetFutuCodeList(out List<string> FutuCode, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_Search_GetFutuCodeList> begin_GetFutuCodeList();
        Ice.AsyncResult<Callback_Search_GetFutuCodeList> begin_GetFutuCodeList(Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_GetFutuCodeList(Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_GetFutuCodeList(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_GetFutuCodeList(out List<string> FutuCode, Ice.AsyncResult r__);

        int HeartBeat(out string strErrInfo);
        int HeartBeat(out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_Search_HeartBeat> begin_HeartBeat();
        Ice.AsyncResult<Callback_Search_HeartBeat> begin_HeartBeat(Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_HeartBeat(Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_HeartBeat(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_HeartBeat(out string strErrInfo, Ice.AsyncResult r__);

        int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo);
        int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_Search_OnEntrust> begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty);
        Ice.AsyncResult<Callback_Search_OnEntrust> begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_OnEntrust(out string strErrInfo, Ice.AsyncResult r__);

        int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo);
        int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_Search_OnPrice> begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice);
        Ice.AsyncResult<Callback_Search_OnPrice> begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_OnPrice(out string strErrInfo, Ice.AsyncResult r__);

        int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo);
        int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_Search_OnReal> begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty);
        Ice.AsyncResult<Callback_Search_OnReal> begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_OnReal(out string strErrInfo, Ice.AsyncResult r__);

        int OnTimer(int iTime, out string strErrInfo);
        int OnTimer(int iTime, out string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<Callback_Search_OnTimer> begin_OnTimer(int iTime);
        Ice.AsyncResult<Callback_Search_OnTimer> begin_OnTimer(int iTime, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_OnTimer(int iTime, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_OnTimer(int iTime, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_OnTimer(out string strErrInfo, Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface SearchDel_ : Ice.ObjectDel_
    {
        int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int OnTimer(int iTime, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int HeartBeat(out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        int GetFutuCodeList(out List<string> FutuCode, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Search_OnPrice(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Search_OnEntrust(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Search_OnTimer(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Search_OnReal(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Search_HeartBeat(int ret__, string strErrInfo);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Search_GetFutuCodeList(int ret__, List<string> FutuCode);
}

using System.Collections.Generic;
using OrderClass;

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

using System;
using System.Collections.Generic;

namespace QuickOrder
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ReportOperationsNC_
    {
        void ReportOrder(ReportStruct rs);
        void LoginCallBack(bool bSuccess, string strErrInfo);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ReportOperations_
    {
        void ReportOrder(ReportStruct rs, Ice.Current current__);
        void LoginCallBack(bool bSuccess, string strErrInfo, Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface Report : Ice.Object, ReportOperations_, ReportOperationsNC_
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ReportDel_ : Ice.ObjectDel_
    {
        void ReportOrder(ReportStruct rs, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface ReportPrx : Ice.ObjectPrx
    {
        void ReportOrder(ReportStruct rs);
        void ReportOrder(ReportStruct rs, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Report_ReportOrder> begin_ReportOrder(ReportStruct rs);
        Ice.AsyncResult<QuickOrder.Callback_Report_ReportOrder> begin_ReportOrder(ReportStruct rs, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ReportOrder(ReportStruct rs, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ReportOrder(ReportStruct rs, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_ReportOrder(Ice.AsyncResult r__);

        void LoginCallBack(bool bSuccess, string strErrInfo);
        void LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> context__);
        Ice.AsyncResult<QuickOrder.Callback_Report_LoginCallBack> begin_LoginCallBack(bool bSuccess, string strErrInfo);
        Ice.AsyncResult<QuickOrder.Callback_Report_LoginCallBack> begin_LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_LoginCallBack(bool bSuccess, string strErrInfo, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_LoginCallBack(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Report_ReportOrder();
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Report_LoginCallBack();
}

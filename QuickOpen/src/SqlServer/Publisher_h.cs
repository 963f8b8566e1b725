using System.Collections.Generic;

namespace SqlServer
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public enum ParameterDirection
    {
        Input,
        Output,
        InputOutput,
        ReturnValue
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface Publisher : Ice.Object, PublisherOperations_, PublisherOperationsNC_
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherPrx : Ice.ObjectPrx
    {
        int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData);
        int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Dictionary<string, string> context__);
        Ice.AsyncResult<SqlServer.Callback_Publisher_ExecProc> begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS);
        Ice.AsyncResult<SqlServer.Callback_Publisher_ExecProc> begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        int end_ExecProc(out string strErrInfo, out string XMLSqlData, Ice.AsyncResult r__);

        void HeartBeat();
        void HeartBeat(Dictionary<string, string> context__);
        Ice.AsyncResult<SqlServer.Callback_Publisher_HeartBeat> begin_HeartBeat();
        Ice.AsyncResult<SqlServer.Callback_Publisher_HeartBeat> begin_HeartBeat(Dictionary<string, string> ctx__);
        Ice.AsyncResult begin_HeartBeat(Ice.AsyncCallback cb__, object cookie__);
        Ice.AsyncResult begin_HeartBeat(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        void end_HeartBeat(Ice.AsyncResult r__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherOperations_
    {
        int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Ice.Current current__);
        void HeartBeat(Ice.Current current__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherOperationsNC_
    {
        int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData);
        void HeartBeat();
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public interface PublisherDel_ : Ice.ObjectDel_
    {
        int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        void HeartBeat(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_ExecProc(int ret__, string strErrInfo, string XMLSqlData);
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public delegate void Callback_Publisher_HeartBeat();
}

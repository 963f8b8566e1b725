using System.Collections.Generic;

namespace SqlServer
{
    /// <summary>
    /// 存储过程参数序列的读写
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class SQLPARAMETERSEQUENCEHelper
    {
        public static void write(IceInternal.BasicStream os__, List<SqlParameter> v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Count);
            for (int ix__ = 0; ix__ < v__.Count; ix__++)
            {
                (v__[ix__] == null ? new SqlParameter() : v__[ix__]).write__(os__);
            }
        }

        public static List<SqlParameter> read(IceInternal.BasicStream is__)
        {
            int count__ = is__.readAndCheckSeqSize(3);
            List<SqlParameter> v__ = new List<SqlParameter>(count__);
            for (int ix__ = 0; ix__ < count__; ix__++)
            {
                SqlParameter item__ = new SqlParameter();
                item__.read__(is__);
                v__.Add(item__);
            }
            return v__;
        }

        public SQLPARAMETERSEQUENCEHelper()
        {
        }
    }

    /// <summary>
    /// Publisher 服务代理
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PublisherPrxHelper : Ice.ObjectPrxHelperBase, PublisherPrx
    {
        private const string __ExecProc_name = "ExecProc";
        private const string __HeartBeat_name = "HeartBeat";

        #region 同步调用

        public int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData)
        {
            return ExecProc(StoredProcName, SQLPQS, out strErrInfo, out XMLSqlData, null, false);
        }

        public int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Dictionary<string, string> context__)
        {
            return ExecProc(StoredProcName, SQLPQS, out strErrInfo, out XMLSqlData, context__, true);
        }

        private int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __ExecProc_name, context__);
            int cnt__ = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__ExecProc_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        return del__.ExecProc(StoredProcName, SQLPQS, out strErrInfo, out XMLSqlData, context__, observer__);
                    }
                    catch (IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if (observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        public void HeartBeat()
        {
            HeartBeat(null, false);
        }

        public void HeartBeat(Dictionary<string, string> context__)
        {
            HeartBeat(context__, true);
        }

        private void HeartBeat(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __HeartBeat_name, context__);
            int cnt__ = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        del__.HeartBeat(context__, observer__);
                        return;
                    }
                    catch (IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if (observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        #endregion

        #region 异步调用

        public Ice.AsyncResult<Callback_Publisher_ExecProc> begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS)
        {
            return begin_ExecProc(StoredProcName, SQLPQS, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Publisher_ExecProc> begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Dictionary<string, string> ctx__)
        {
            return begin_ExecProc(StoredProcName, SQLPQS, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExecProc(StoredProcName, SQLPQS, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_ExecProc(StoredProcName, SQLPQS, ctx__, true, cb__, cookie__);
        }

        public int end_ExecProc(out string strErrInfo, out string XMLSqlData, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __ExecProc_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if (!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch (Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream is__ = outAsync__.startReadParams__();
                strErrInfo = is__.readString();
                XMLSqlData = is__.readString();
                int ret__ = is__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch (Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver obsv__ = outAsync__.getObserver__();
                if (obsv__ != null)
                {
                    obsv__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Publisher_ExecProc> begin_ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__ExecProc_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_ExecProc> result__ =
                new IceInternal.TwowayOutgoingAsync<Callback_Publisher_ExecProc>(this, __ExecProc_name,
                    new IceInternal.ProxyTwowayCallback<Callback_Publisher_ExecProc>(ExecProc_completed__), cookie__);
            if (cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__ExecProc_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(StoredProcName);
                SQLPARAMETERSEQUENCEHelper.write(os__, SQLPQS);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch (Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void ExecProc_completed__(Ice.AsyncResult r__, Callback_Publisher_ExecProc cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            string XMLSqlData;
            int ret__;
            try
            {
                ret__ = end_ExecProc(out strErrInfo, out XMLSqlData, r__);
            }
            catch (Ice.Exception ex__)
            {
                if (excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(ret__, strErrInfo, XMLSqlData);
            }
        }

        public Ice.AsyncResult<Callback_Publisher_HeartBeat> begin_HeartBeat()
        {
            return begin_HeartBeat(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Publisher_HeartBeat> begin_HeartBeat(Dictionary<string, string> ctx__)
        {
            return begin_HeartBeat(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_HeartBeat(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_HeartBeat(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_HeartBeat(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_HeartBeat(ctx__, true, cb__, cookie__);
        }

        public void end_HeartBeat(Ice.AsyncResult r__)
        {
            end__(r__, __HeartBeat_name);
        }

        private Ice.AsyncResult<Callback_Publisher_HeartBeat> begin_HeartBeat(Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_Publisher_HeartBeat> result__ =
                new IceInternal.OnewayOutgoingAsync<Callback_Publisher_HeartBeat>(this, __HeartBeat_name,
                    new IceInternal.ProxyOnewayCallback<Callback_Publisher_HeartBeat>(HeartBeat_completed__), cookie__);
            if (cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__HeartBeat_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch (Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void HeartBeat_completed__(Callback_Publisher_HeartBeat cb__)
        {
            if (cb__ != null)
            {
                cb__();
            }
        }

        #endregion

        #region 类型转换

        public static PublisherPrx checkedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            PublisherPrx r = b as PublisherPrx;
            if (r == null && b.ice_isA(ice_staticId()))
            {
                PublisherPrxHelper h = new PublisherPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        public static PublisherPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            PublisherPrx r = b as PublisherPrx;
            if (r == null && b.ice_isA(ice_staticId(), ctx))
            {
                PublisherPrxHelper h = new PublisherPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        public static PublisherPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA(ice_staticId()))
                {
                    PublisherPrxHelper h = new PublisherPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch (Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static PublisherPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA(ice_staticId(), ctx))
                {
                    PublisherPrxHelper h = new PublisherPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch (Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static PublisherPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            PublisherPrx r = b as PublisherPrx;
            if (r == null)
            {
                PublisherPrxHelper h = new PublisherPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        public static PublisherPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            PublisherPrxHelper h = new PublisherPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        #endregion

        public static string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new PublisherDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new PublisherDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, PublisherPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static PublisherPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if (proxy != null)
            {
                PublisherPrxHelper result = new PublisherPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        public PublisherPrxHelper()
        {
        }

        public static readonly string[] ids__ = new string[] { "::Ice::Object", "::SqlServer::Publisher" };
    }

    /// <summary>
    /// 远程调用委托
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class PublisherDelM_ : Ice.ObjectDelM_, PublisherDel_
    {
        public int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("ExecProc", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(StoredProcName);
                    SQLPARAMETERSEQUENCEHelper.write(os__, SQLPQS);
                    og__.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    og__.abort(ex__);
                }
                bool ok__ = og__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            og__.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = og__.startReadParams();
                    strErrInfo = is__.readString();
                    XMLSqlData = is__.readString();
                    int ret__ = is__.readInt();
                    og__.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public void HeartBeat(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("HeartBeat", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                og__.writeEmptyParams();
                bool ok__ = og__.invoke();
                if (og__.hasResponse())
                {
                    try
                    {
                        if (!ok__)
                        {
                            try
                            {
                                og__.throwUserException();
                            }
                            catch (Ice.UserException ex__)
                            {
                                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                            }
                        }
                        og__.readEmptyParams();
                    }
                    catch (Ice.LocalException ex__)
                    {
                        throw new IceInternal.LocalExceptionWrapper(ex__, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }

        public PublisherDelM_()
        {
        }
    }

    /// <summary>
    /// 本地直连调用委托
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class PublisherDelD_ : Ice.ObjectDelD_, PublisherDel_
    {
        public int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "ExecProc", Ice.OperationMode.Normal, context__);
            string strErrInfoHolder__ = null;
            string XMLSqlDataHolder__ = null;
            int result__ = 0;
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Publisher servant__ = null;
                try
                {
                    servant__ = (Publisher)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                result__ = servant__.ExecProc(StoredProcName, SQLPQS, out strErrInfoHolder__, out XMLSqlDataHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    direct__.getServant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
            strErrInfo = strErrInfoHolder__;
            XMLSqlData = XMLSqlDataHolder__;
            return result__;
        }

        public void HeartBeat(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            Ice.Current current__ = new Ice.Current();
            initCurrent__(ref current__, "HeartBeat", Ice.OperationMode.Normal, context__);
            IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
            {
                Publisher servant__ = null;
                try
                {
                    servant__ = (Publisher)obj__;
                }
                catch (System.InvalidCastException)
                {
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                servant__.HeartBeat(current__);
                return Ice.DispatchStatus.DispatchOK;
            };
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    direct__.getServant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        public PublisherDelD_()
        {
        }
    }

    /// <summary>
    /// 服务端分发基类
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class PublisherDisp_ : Ice.ObjectImpl, Publisher
    {
        public abstract int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData, Ice.Current current__);

        public abstract void HeartBeat(Ice.Current current__);

        public int ExecProc(string StoredProcName, List<SqlParameter> SQLPQS, out string strErrInfo, out string XMLSqlData)
        {
            return ExecProc(StoredProcName, SQLPQS, out strErrInfo, out XMLSqlData, defaultCurrent);
        }

        public void HeartBeat()
        {
            HeartBeat(defaultCurrent);
        }

        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        public override string ice_id()
        {
            return ids__[1];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }

        public static string ice_staticId()
        {
            return ids__[1];
        }

        public static Ice.DispatchStatus ExecProc___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.startReadParams();
            string StoredProcName = is__.readString();
            List<SqlParameter> SQLPQS = SQLPARAMETERSEQUENCEHelper.read(is__);
            inS__.endReadParams();
            string strErrInfo;
            string XMLSqlData;
            int ret__ = obj__.ExecProc(StoredProcName, SQLPQS, out strErrInfo, out XMLSqlData, current__);
            IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
            os__.writeString(strErrInfo);
            os__.writeString(XMLSqlData);
            os__.writeInt(ret__);
            inS__.endWriteParams__(true);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus HeartBeat___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.readEmptyParams();
            obj__.HeartBeat(current__);
            inS__.writeEmptyParams__();
            return Ice.DispatchStatus.DispatchOK;
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if (pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch (pos)
            {
                case 0:
                    return ExecProc___(this, inS__, current__);
                case 1:
                    return HeartBeat___(this, inS__, current__);
                case 2:
                    return ice_id___(this, inS__, current__);
                case 3:
                    return ice_ids___(this, inS__, current__);
                case 4:
                    return ice_isA___(this, inS__, current__);
                case 5:
                    return ice_ping___(this, inS__, current__);
                default:
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
        }

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }

        protected PublisherDisp_()
        {
        }

        public static readonly string[] ids__ = new string[] { "::Ice::Object", "::SqlServer::Publisher" };

        private static string[] all__ = new string[] { "ExecProc", "HeartBeat", "ice_id", "ice_ids", "ice_isA", "ice_ping" };
    }
}

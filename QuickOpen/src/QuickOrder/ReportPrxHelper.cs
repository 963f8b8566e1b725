/*
 * Client-side proxy for the remote Report interface and its two void operations, LoginCallBack and
 * ReportOrder. Each operation is offered as a blocking call and as a begin_/end_ pair. Public
 * overloads only record whether a context was supplied and forward to private methods. The
 * blocking ones loop over a delegate from getDelegate__ and retry through the base class's
 * exception handlers; the begin_ ones marshal the parameters themselves into a OnewayOutgoingAsync
 * and report completion without results. Static casts, ice_staticId and the stream read__/write__
 * helpers turn a generic Ice.ObjectPrx into this type; checkedCast asks the remote object first,
 * and uncheckedCast does not.
 */
namespace QuickOrder
{
    using System;
    using System.Collections.Generic;

    [System.Runtime.InteropServices.ComVisible(false), System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ReportPrxHelper : Ice.ObjectPrxHelperBase, ReportPrx, Ice.ObjectPrx
    {
        private const string __LoginCallBack_name = "LoginCallBack";
        private const string __ReportOrder_name = "ReportOrder";
        /// <summary>
        /// Type ids in the order Ice.Object, then Report. ice_staticId depends on Report staying at
        /// index 1.
        /// </summary>
        public static readonly string[] ids__ = new string[] { "::Ice::Object", "::QuickOrder::Report" };

        /// <summary>
        /// Overloads without a context pass explicitContext as false; those taking ctx__ pass true,
        /// even when ctx__ is null.
        /// </summary>
        public Ice.AsyncResult begin_LoginCallBack(bool bSuccess, string strErrInfo, Ice.AsyncCallback cb__, object cookie__)
        {
            return this.begin_LoginCallBack(bSuccess, strErrInfo, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return this.begin_LoginCallBack(bSuccess, strErrInfo, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// With no callback or cookie, the returned result is typed on
        /// Callback_Report_LoginCallBack, so a typed handler can be registered on it.
        /// </summary>
        public Ice.AsyncResult<QuickOrder.Callback_Report_LoginCallBack> begin_LoginCallBack(bool bSuccess, string strErrInfo)
        {
            return this.begin_LoginCallBack(bSuccess, strErrInfo, null, false, null, null);
        }

        public Ice.AsyncResult<QuickOrder.Callback_Report_LoginCallBack> begin_LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> ctx__)
        {
            return this.begin_LoginCallBack(bSuccess, strErrInfo, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_ReportOrder(ReportStruct rs, Ice.AsyncCallback cb__, object cookie__)
        {
            return this.begin_ReportOrder(rs, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_ReportOrder(ReportStruct rs, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return this.begin_ReportOrder(rs, ctx__, true, cb__, cookie__);
        }

        public Ice.AsyncResult<QuickOrder.Callback_Report_ReportOrder> begin_ReportOrder(ReportStruct rs)
        {
            return this.begin_ReportOrder(rs, null, false, null, null);
        }

        public Ice.AsyncResult<QuickOrder.Callback_Report_ReportOrder> begin_ReportOrder(ReportStruct rs, Dictionary<string, string> ctx__)
        {
            return this.begin_ReportOrder(rs, ctx__, true, null, null);
        }

        /// <summary>
        /// Returns null for null input. A proxy that already is a ReportPrx is returned as is, with
        /// no remote call. Otherwise only a positive ice_isA answer produces a new ReportPrxHelper
        /// copied from b; any other answer gives null.
        /// </summary>
        public static QuickOrder.ReportPrx checkedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            QuickOrder.ReportPrx prx = b as QuickOrder.ReportPrx;
            // ice_isA is a remote call, so this branch can block and can throw local exceptions.
            if ((prx == null) && b.ice_isA(ice_staticId()))
            {
                QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
                helper.copyFrom__(b);
                prx = helper;
            }
            return prx;
        }

        public static QuickOrder.ReportPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            QuickOrder.ReportPrx prx = b as QuickOrder.ReportPrx;
            if ((prx == null) && b.ice_isA(ice_staticId(), ctx))
            {
                QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
                helper.copyFrom__(b);
                prx = helper;
            }
            return prx;
        }

        /// <summary>
        /// The facet form always checks remotely, even when b is already a ReportPrx, because the
        /// facet proxy is a different target. A missing facet yields null instead of an exception.
        /// </summary>
        public static QuickOrder.ReportPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if (b != null)
            {
                Ice.ObjectPrx prx = b.ice_facet(f);
                try
                {
                    if (prx.ice_isA(ice_staticId()))
                    {
                        QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
                        helper.copyFrom__(prx);
                        return helper;
                    }
                }
                catch (Ice.FacetNotExistException)
                {
                }
            }
            return null;
        }

        public static QuickOrder.ReportPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if (b != null)
            {
                Ice.ObjectPrx prx = b.ice_facet(f);
                try
                {
                    if (prx.ice_isA(ice_staticId(), ctx))
                    {
                        QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
                        helper.copyFrom__(prx);
                        return helper;
                    }
                }
                catch (Ice.FacetNotExistException)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// No remote check is made: any non-null proxy is wrapped, so a target of the wrong type is
        /// not detected here.
        /// </summary>
        public static QuickOrder.ReportPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            QuickOrder.ReportPrx prx = b as QuickOrder.ReportPrx;
            if (prx == null)
            {
                QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
                helper.copyFrom__(b);
                prx = helper;
            }
            return prx;
        }

        public static QuickOrder.ReportPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            // Always builds a new helper for the facet proxy, even when b is already a ReportPrx.
            Ice.ObjectPrx prx = b.ice_facet(f);
            QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
            helper.copyFrom__(prx);
            return helper;
        }

        /// <summary>
        /// The base class obtains its delegates through this factory and createDelegateM__. Both
        /// return Report delegates, which the casts in the blocking calls rely on.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new QuickOrder.ReportDelD_();
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new QuickOrder.ReportDelM_();
        }

        /// <summary>
        /// end__ is given the operation name to match against the result. Nothing is returned,
        /// because the operation is void.
        /// </summary>
        public void end_LoginCallBack(Ice.AsyncResult r__)
        {
            base.end__(r__, "LoginCallBack");
        }

        public void end_ReportOrder(Ice.AsyncResult r__)
        {
            base.end__(r__, "ReportOrder");
        }

        public void LoginCallBack(bool bSuccess, string strErrInfo)
        {
            this.LoginCallBack(bSuccess, strErrInfo, null, false);
        }

        public void LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> context__)
        {
            this.LoginCallBack(bSuccess, strErrInfo, context__, true);
        }

        private void LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit but null context becomes the shared empty context, so the call sends no
            // entries.
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The observer may be null, which the finally block checks before detach.
            Ice.Instrumentation.InvocationObserver observer = IceInternal.ObserverHelper.get(this, "LoginCallBack", context__);
            int cnt__ = 0;
            try
            {
                // This loop exits only by break on success or by an exception. handleException__
                // counts attempts in cnt__ and throws once Ice will not retry.
                // handleExceptionWrapper__ throws when the wrapper says a resend is not allowed.
                while (true)
                {
                    // Reset on each pass, so that if getDelegate__ throws, the handlers receive
                    // null and not the delegate from an earlier attempt.
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        delBase__ = base.getDelegate__(false);
                        QuickOrder.ReportDel_ del = (QuickOrder.ReportDel_) delBase__;
                        del.LoginCallBack(bSuccess, strErrInfo, context__, observer);
                        break;
                    }
                    catch (IceInternal.LocalExceptionWrapper wrapper)
                    {
                        base.handleExceptionWrapper__(delBase__, wrapper, observer);
                    }
                    catch (Ice.LocalException exception)
                    {
                        // cnt__ is passed by ref, so the attempt count survives across passes of
                        // the loop.
                        base.handleException__(delBase__, exception, true, ref cnt__, observer);
                    }
                }
            }
            finally
            {
                if (observer != null)
                {
                    observer.detach();
                }
            }
        }

        private Ice.AsyncResult<QuickOrder.Callback_Report_LoginCallBack> begin_LoginCallBack(bool bSuccess, string strErrInfo, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Oneway async result: completion carries no reply data, and LoginCallBack_completed__
            // only calls the typed callback.
            IceInternal.OnewayOutgoingAsync<QuickOrder.Callback_Report_LoginCallBack> result__ = new IceInternal.OnewayOutgoingAsync<QuickOrder.Callback_Report_LoginCallBack>(this, "LoginCallBack", new IceInternal.ProxyOnewayCallback<QuickOrder.Callback_Report_LoginCallBack>(this.LoginCallBack_completed__), cookie__);
            if (cb__ != null)
            {
                // An untyped AsyncCallback, when given, is registered for completion; cookie__ is
                // already stored in the result by its constructor.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // prepare__ must come before the parameters are written. The bool is then written
                // before the string, the order the server reads them in.
                result__.prepare__("LoginCallBack", Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream stream = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                stream.writeBool(bSuccess);
                stream.writeString(strErrInfo);
                result__.endWriteParams__();
                // A local failure anywhere up to and including send__ is caught below and
                // delivered through the result, so it surfaces on completion instead of being
                // thrown from begin_.
                result__.send__(true);
            }
            catch (Ice.LocalException exception)
            {
                result__.exceptionAsync__(exception);
            }
            return result__;
        }

        private Ice.AsyncResult<QuickOrder.Callback_Report_ReportOrder> begin_ReportOrder(ReportStruct rs, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<QuickOrder.Callback_Report_ReportOrder> result__ = new IceInternal.OnewayOutgoingAsync<QuickOrder.Callback_Report_ReportOrder>(this, "ReportOrder", new IceInternal.ProxyOnewayCallback<QuickOrder.Callback_Report_ReportOrder>(this.ReportOrder_completed__), cookie__);
            if (cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__("ReportOrder", Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream stream = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                // A null ReportStruct is encoded as a default-constructed one, because a struct's
                // encoding has no null marker. The server then receives default field values.
                if (rs == null)
                {
                    ReportStruct empty = new ReportStruct();
                    empty.write__(stream);
                }
                else
                {
                    rs.write__(stream);
                }
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch (Ice.LocalException exception)
            {
                result__.exceptionAsync__(exception);
            }
            return result__;
        }

        /// <summary>
        /// A null typed callback is skipped. Otherwise it is invoked with no arguments, because the
        /// operation returns nothing.
        /// </summary>
        private void LoginCallBack_completed__(QuickOrder.Callback_Report_LoginCallBack cb__)
        {
            if (cb__ != null)
            {
                cb__.Invoke();
            }
        }

        private void ReportOrder_completed__(QuickOrder.Callback_Report_ReportOrder cb__)
        {
            if (cb__ != null)
            {
                cb__.Invoke();
            }
        }

        public void ReportOrder(ReportStruct rs)
        {
            this.ReportOrder(rs, null, false);
        }

        public void ReportOrder(ReportStruct rs, Dictionary<string, string> context__)
        {
            this.ReportOrder(rs, context__, true);
        }

        /// <summary>
        /// Same retry loop as the private LoginCallBack, with rs handed to the delegate unchanged.
        /// rs is not replaced when null here, unlike on the async path.
        /// </summary>
        private void ReportOrder(ReportStruct rs, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && (context__ == null))
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer = IceInternal.ObserverHelper.get(this, "ReportOrder", context__);
            int cnt__ = 0;
            try
            {
                while (true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        delBase__ = base.getDelegate__(false);
                        QuickOrder.ReportDel_ del = (QuickOrder.ReportDel_) delBase__;
                        del.ReportOrder(rs, context__, observer);
                        break;
                    }
                    catch (IceInternal.LocalExceptionWrapper wrapper)
                    {
                        base.handleExceptionWrapper__(delBase__, wrapper, observer);
                    }
                    catch (Ice.LocalException exception)
                    {
                        base.handleException__(delBase__, exception, true, ref cnt__, observer);
                    }
                }
            }
            finally
            {
                if (observer != null)
                {
                    observer.detach();
                }
            }
        }

        /// <summary>
        /// Returns the Report type id, the one that checkedCast sends in its ice_isA query.
        /// </summary>
        public static string ice_staticId()
        {
            return ids__[1];
        }

        public static void write__(IceInternal.BasicStream os__, QuickOrder.ReportPrx v__)
        {
            // Writes the proxy itself; read__ is its inverse.
            os__.writeProxy(v__);
        }

        public static QuickOrder.ReportPrx read__(IceInternal.BasicStream is__)
        {
            // A null proxy in the stream yields null. Otherwise a new helper copies it without a
            // remote type check, as uncheckedCast does.
            Ice.ObjectPrx prx = is__.readProxy();
            if (prx != null)
            {
                QuickOrder.ReportPrxHelper helper = new QuickOrder.ReportPrxHelper();
                helper.copyFrom__(prx);
                return helper;
            }
            return null;
        }
    }
}

namespace QuickOrder {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SearchPrxHelper : Ice.ObjectPrxHelperBase, SearchPrx {
        #region Synchronous operations
    
        public int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode)
        {
            return GetFutuCodeList(out FutuCode, null, false);
        }

        public int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return GetFutuCodeList(out FutuCode, context__, true);
        }

        private int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __GetFutuCodeList_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__GetFutuCodeList_name);
                        delBase__ = getDelegate__(false);
                        SearchDel_ del__ = (SearchDel_)delBase__;
                        return del__.GetFutuCodeList(out FutuCode, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        public int HeartBeat(out string strErrInfo)
        {
            return HeartBeat(out strErrInfo, null, false);
        }

        public int HeartBeat(out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return HeartBeat(out strErrInfo, context__, true);
        }

        private int HeartBeat(out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __HeartBeat_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__HeartBeat_name);
                        delBase__ = getDelegate__(false);
                        SearchDel_ del__ = (SearchDel_)delBase__;
                        return del__.HeartBeat(out strErrInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        public int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo)
        {
            return OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, out strErrInfo, null, false);
        }

        public int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, out strErrInfo, context__, true);
        }

        private int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __OnEntrust_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__OnEntrust_name);
                        delBase__ = getDelegate__(false);
                        SearchDel_ del__ = (SearchDel_)delBase__;
                        return del__.OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, out strErrInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        public int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo)
        {
            return OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, out strErrInfo, null, false);
        }

        public int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, out strErrInfo, context__, true);
        }

        private int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __OnPrice_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__OnPrice_name);
                        delBase__ = getDelegate__(false);
                        SearchDel_ del__ = (SearchDel_)delBase__;
                        return del__.OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, out strErrInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        public int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo)
        {
            return OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, out strErrInfo, null, false);
        }

        public int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, out strErrInfo, context__, true);
        }

        private int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __OnReal_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__OnReal_name);
                        delBase__ = getDelegate__(false);
                        SearchDel_ del__ = (SearchDel_)delBase__;
                        return del__.OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, out strErrInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }

        public int OnTimer(int iTime, out string strErrInfo)
        {
            return OnTimer(iTime, out strErrInfo, null, false);
        }

        public int OnTimer(int iTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return OnTimer(iTime, out strErrInfo, context__, true);
        }

        private int OnTimer(int iTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __OnTimer_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__OnTimer_name);
                        delBase__ = getDelegate__(false);
                        SearchDel_ del__ = (SearchDel_)delBase__;
                        return del__.OnTimer(iTime, out strErrInfo, context__, observer__);
                    }
                    catch(IceInternal.LocalExceptionWrapper ex__)
                    {
                        handleExceptionWrapper__(delBase__, ex__, observer__);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        handleException__(delBase__, ex__, true, ref cnt__, observer__);
                    }
                }
            }
            finally
            {
                if(observer__ != null)
                {
                    observer__.detach();
                }
            }
        }
        #endregion

        #region Asynchronous operations

        public Ice.AsyncResult<Callback_Search_GetFutuCodeList> begin_GetFutuCodeList()
        {
            return begin_GetFutuCodeList(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Search_GetFutuCodeList> begin_GetFutuCodeList(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_GetFutuCodeList(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_GetFutuCodeList(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFutuCodeList(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_GetFutuCodeList(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_GetFutuCodeList(ctx__, true, cb__, cookie__);
        }

        private const string __GetFutuCodeList_name = "GetFutuCodeList";

        public int end_GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __GetFutuCodeList_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                FutuCode = QuickOrder.FutuCodeListHelper.read(inS__);
                int ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Search_GetFutuCodeList> begin_GetFutuCodeList(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__GetFutuCodeList_name);
            IceInternal.TwowayOutgoingAsync<Callback_Search_GetFutuCodeList> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Search_GetFutuCodeList>(this, __GetFutuCodeList_name, GetFutuCodeList_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__GetFutuCodeList_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void GetFutuCodeList_completed__(Ice.AsyncResult r__, Callback_Search_GetFutuCodeList cb__, Ice.ExceptionCallback excb__)
        {
            System.Collections.Generic.List<string> FutuCode;
            int ret;
            try
            {
                ret = end_GetFutuCodeList(out FutuCode, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret, FutuCode);
            }
        }

        public Ice.AsyncResult<Callback_Search_HeartBeat> begin_HeartBeat()
        {
            return begin_HeartBeat(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Search_HeartBeat> begin_HeartBeat(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_HeartBeat(ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_HeartBeat(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_HeartBeat(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_HeartBeat(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_HeartBeat(ctx__, true, cb__, cookie__);
        }

        private const string __HeartBeat_name = "HeartBeat";

        public int end_HeartBeat(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __HeartBeat_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                strErrInfo = inS__.readString();
                int ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Search_HeartBeat> begin_HeartBeat(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__HeartBeat_name);
            IceInternal.TwowayOutgoingAsync<Callback_Search_HeartBeat> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Search_HeartBeat>(this, __HeartBeat_name, HeartBeat_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__HeartBeat_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                result__.writeEmptyParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void HeartBeat_completed__(Ice.AsyncResult r__, Callback_Search_HeartBeat cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret;
            try
            {
                ret = end_HeartBeat(out strErrInfo, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret, strErrInfo);
            }
        }

        public Ice.AsyncResult<Callback_Search_OnEntrust> begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty)
        {
            return begin_OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Search_OnEntrust> begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, ctx__, true, cb__, cookie__);
        }

        private const string __OnEntrust_name = "OnEntrust";

        public int end_OnEntrust(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __OnEntrust_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                strErrInfo = inS__.readString();
                int ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Search_OnEntrust> begin_OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__OnEntrust_name);
            IceInternal.TwowayOutgoingAsync<Callback_Search_OnEntrust> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Search_OnEntrust>(this, __OnEntrust_name, OnEntrust_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__OnEntrust_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(iOrderNo);
                os__.writeString(strCode);
                os__.writeString(strFundAcc);
                os__.writeInt(iTotalPty);
                os__.writeInt(iCancelPty);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void OnEntrust_completed__(Ice.AsyncResult r__, Callback_Search_OnEntrust cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret;
            try
            {
                ret = end_OnEntrust(out strErrInfo, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret, strErrInfo);
            }
        }

        public Ice.AsyncResult<Callback_Search_OnPrice> begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice)
        {
            return begin_OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Search_OnPrice> begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, ctx__, true, cb__, cookie__);
        }

        private const string __OnPrice_name = "OnPrice";

        public int end_OnPrice(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __OnPrice_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                strErrInfo = inS__.readString();
                int ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Search_OnPrice> begin_OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__OnPrice_name);
            IceInternal.TwowayOutgoingAsync<Callback_Search_OnPrice> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Search_OnPrice>(this, __OnPrice_name, OnPrice_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__OnPrice_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strCode);
                os__.writeDouble(dLastPrice);
                os__.writeDouble(dBuyPrice);
                os__.writeInt(iBuyPty);
                os__.writeDouble(dSellPrice);
                os__.writeInt(iSellPty);
                os__.writeDouble(dUpPrice);
                os__.writeDouble(dDownPrice);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void OnPrice_completed__(Ice.AsyncResult r__, Callback_Search_OnPrice cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret;
            try
            {
                ret = end_OnPrice(out strErrInfo, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret, strErrInfo);
            }
        }

        public Ice.AsyncResult<Callback_Search_OnReal> begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty)
        {
            return begin_OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Search_OnReal> begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, ctx__, true, cb__, cookie__);
        }

        private const string __OnReal_name = "OnReal";

        public int end_OnReal(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __OnReal_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                strErrInfo = inS__.readString();
                int ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Search_OnReal> begin_OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__OnReal_name);
            IceInternal.TwowayOutgoingAsync<Callback_Search_OnReal> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Search_OnReal>(this, __OnReal_name, OnReal_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__OnReal_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(iOrderNo);
                os__.writeString(strCode);
                os__.writeString(strFundAcc);
                os__.writeDouble(dRealPrice);
                os__.writeInt(iTotalPty);
                os__.writeInt(iRealPty);
                os__.writeInt(iCancelPty);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void OnReal_completed__(Ice.AsyncResult r__, Callback_Search_OnReal cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret;
            try
            {
                ret = end_OnReal(out strErrInfo, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret, strErrInfo);
            }
        }

        public Ice.AsyncResult<Callback_Search_OnTimer> begin_OnTimer(int iTime)
        {
            return begin_OnTimer(iTime, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_Search_OnTimer> begin_OnTimer(int iTime, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_OnTimer(iTime, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_OnTimer(int iTime, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnTimer(iTime, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_OnTimer(int iTime, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_OnTimer(iTime, ctx__, true, cb__, cookie__);
        }

        private const string __OnTimer_name = "OnTimer";

        public int end_OnTimer(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __OnTimer_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    try
                    {
                        outAsync__.throwUserException__();
                    }
                    catch(Ice.UserException ex__)
                    {
                        throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                    }
                }
                IceInternal.BasicStream inS__ = outAsync__.startReadParams__();
                strErrInfo = inS__.readString();
                int ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }

        private Ice.AsyncResult<Callback_Search_OnTimer> begin_OnTimer(int iTime, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__OnTimer_name);
            IceInternal.TwowayOutgoingAsync<Callback_Search_OnTimer> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Search_OnTimer>(this, __OnTimer_name, OnTimer_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__OnTimer_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(iTime);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        private void OnTimer_completed__(Ice.AsyncResult r__, Callback_Search_OnTimer cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret;
            try
            {
                ret = end_OnTimer(out strErrInfo, r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret, strErrInfo);
            }
        }
        #endregion

        #region Checked and unchecked cast operations

        public static SearchPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SearchPrx d = b as SearchPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                SearchPrxHelper h = new SearchPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SearchPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            SearchPrx d = b as SearchPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                SearchPrxHelper h = new SearchPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SearchPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId()))
                {
                    SearchPrxHelper h = new SearchPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SearchPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA(ice_staticId(), ctx))
                {
                    SearchPrxHelper h = new SearchPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static SearchPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            SearchPrx d = b as SearchPrx;
            if(d == null)
            {
                SearchPrxHelper h = new SearchPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static SearchPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            SearchPrxHelper h = new SearchPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        #endregion

        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::QuickOrder::Search"
        };

        public static string ice_staticId()
        {
            return ids__[1];
        }

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new SearchDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new SearchDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, SearchPrx v__)
        {
            os__.writeProxy(v__);
        }

        public static SearchPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                SearchPrxHelper result = new SearchPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}

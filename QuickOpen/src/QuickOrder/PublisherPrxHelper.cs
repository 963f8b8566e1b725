namespace QuickOrder
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class PublisherPrxHelper : Ice.ObjectPrxHelperBase, PublisherPrx
    {
        #region Synchronous operations
        public int HeartBeat(string strFundAcc, out string strErrInfo
                            )
        {
            return HeartBeat(strFundAcc, out strErrInfo, null, false);
        }
        public int HeartBeat(string strFundAcc, out string strErrInfo
                            , System.Collections.Generic.Dictionary<string, string> context__)
        {
            return HeartBeat(strFundAcc, out strErrInfo, context__, true);
        }
        
        private int HeartBeat(string strFundAcc, out string strErrInfo
                             , System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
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
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.HeartBeat(strFundAcc, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                              , int iStopType, out int iOrderNo, out string strErrInfo)
        {
            return InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNo, out strErrInfo, null, false);
        }
        public int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                              , int iStopType, out int iOrderNo, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNo, out strErrInfo, context__, true);
        }
        
        private int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                               , int iStopType, out int iOrderNo, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __InsertOrder_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__InsertOrder_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNo, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc
                        ,
                        out string strErrInfo)
        {
            return Login(strFundAcc, strPassword, out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc
                         , out strErrInfo, null, false);
        }
        public int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc
                        ,
                        out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return Login(strFundAcc, strPassword, out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc
                         , out strErrInfo, context__, true);
        }
        
        private int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc
                         ,
                         out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __Login_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__Login_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.Login(strFundAcc, strPassword, out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc
                                                , out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int Logout(string strFundAcc)
        {
            return Logout(strFundAcc, null, false);
        }
        public int Logout(string strFundAcc, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return Logout(strFundAcc, context__, true);
        }
        
        private int Logout(string strFundAcc, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __Logout_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__Logout_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.Logout(strFundAcc, context__, observer__);
                        return __ret;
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
        
        public int MultiStopOrder(int[] OrderNos, out string strErrInfo)
        {
            return MultiStopOrder(OrderNos, out strErrInfo, null, false);
        }
        public int MultiStopOrder(int[] OrderNos, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return MultiStopOrder(OrderNos, out strErrInfo, context__, true);
        }
        
        private int MultiStopOrder(int[] OrderNos, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __MultiStopOrder_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__MultiStopOrder_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.MultiStopOrder(OrderNos, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance
                            , out string strErrInfo)
        {
            return QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance, out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo, null, false);
        }
        public int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance
                            , out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance, out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo, context__, true);
        }
        
        private int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance
                             , out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __QueryBail_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__QueryBail_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance, out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType
                               , out string strTimeInfo)
        {
            return QueryBalance(strFundAcc, strPassword, out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo, null, false);
        }
        public int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType
                               , out string strTimeInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return QueryBalance(strFundAcc, strPassword, out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo, context__, true);
        }
        
        private int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType
                                , out string strTimeInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __QueryBalance_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__QueryBalance_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.QueryBalance(strFundAcc, strPassword, out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo, context__, observer__);
                        return __ret;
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
        
        public int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo)
        {
            return QueryOrder(Nums, out rl, out strErrInfo, null, false);
        }
        public int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return QueryOrder(Nums, out rl, out strErrInfo, context__, true);
        }
        
        private int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __QueryOrder_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__QueryOrder_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.QueryOrder(Nums, out rl, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo)
        {
            return QueryOrderNo(strFundAcc, out iOrderType, out OrderList, out strErrInfo, null, false);
        }
        public int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return QueryOrderNo(strFundAcc, out iOrderType, out OrderList, out strErrInfo, context__, true);
        }
        
        private int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __QueryOrderNo_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__QueryOrderNo_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.QueryOrderNo(strFundAcc, out iOrderType, out OrderList, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo)
        {
            return QueryReal(strFundAcc, strPassword, out RealInfoSeq, out strErrInfo, null, false);
        }
        public int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return QueryReal(strFundAcc, strPassword, out RealInfoSeq, out strErrInfo, context__, true);
        }
        
        private int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __QueryReal_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__QueryReal_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.QueryReal(strFundAcc, strPassword, out RealInfoSeq, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int RollBackOrder(string strFundAcc, string strCode, int iPty)
        {
            return RollBackOrder(strFundAcc, strCode, iPty, null, false);
        }
        public int RollBackOrder(string strFundAcc, string strCode, int iPty, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return RollBackOrder(strFundAcc, strCode, iPty, context__, true);
        }
        
        private int RollBackOrder(string strFundAcc, string strCode, int iPty, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __RollBackOrder_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__RollBackOrder_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.RollBackOrder(strFundAcc, strCode, iPty, context__, observer__);
                        return __ret;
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
        
        public int SetTimeInfo(string strTime, out string strErrInfo)
        {
            return SetTimeInfo(strTime, out strErrInfo, null, false);
        }
        public int SetTimeInfo(string strTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return SetTimeInfo(strTime, out strErrInfo, context__, true);
        }
        
        private int SetTimeInfo(string strTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __SetTimeInfo_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__SetTimeInfo_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.SetTimeInfo(strTime, out strErrInfo, context__, observer__);
                        return __ret;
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
        
        public int StopOrder(int iOrderNo, out string strErrInfo)
        {
            return StopOrder(iOrderNo, out strErrInfo, null, false);
        }
        public int StopOrder(int iOrderNo, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return StopOrder(iOrderNo, out strErrInfo, context__, true);
        }
        
        private int StopOrder(int iOrderNo, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            Ice.Instrumentation.InvocationObserver observer__ = IceInternal.ObserverHelper.get(this, __StopOrder_name, context__);
            int cnt__ = 0;
            try
            {
                while(true)
                {
                    Ice.ObjectDel_ delBase__ = null;
                    try
                    {
                        checkTwowayOnly__(__StopOrder_name);
                        delBase__ = getDelegate__(false);
                        PublisherDel_ del__ = (PublisherDel_)delBase__;
                        int __ret = del__.StopOrder(iOrderNo, out strErrInfo, context__, observer__);
                        return __ret;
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
        public Ice.AsyncResult<Callback_Publisher_HeartBeat> begin_HeartBeat(string strFundAcc)
        {
            return begin_HeartBeat(strFundAcc, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_HeartBeat> begin_HeartBeat(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_HeartBeat(strFundAcc, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_HeartBeat(string strFundAcc, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_HeartBeat(strFundAcc, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_HeartBeat(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_HeartBeat(strFundAcc, ctx__, true, cb__, cookie__);
        }
        public int end_HeartBeat(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __HeartBeat_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_HeartBeat> begin_HeartBeat(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__HeartBeat_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_HeartBeat> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_HeartBeat>(this, __HeartBeat_name, HeartBeat_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__HeartBeat_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void HeartBeat_completed__(Ice.AsyncResult r__, Callback_Publisher_HeartBeat cb__, Ice.ExceptionCallback excb__)
        {
            int ret__ = 0;
            string strErrInfo;
            try
            {
                ret__ = end_HeartBeat(out strErrInfo, r__);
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
                cb__(ret__, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_InsertOrder> begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                                                                               , int iStopType)
        {
            return begin_InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_InsertOrder> begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                                                                               , int iStopType, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                                               , int iStopType, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                                               , int iStopType, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, ctx__, true, cb__, cookie__);
        }
        public int end_InsertOrder(out int iOrderNo, out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __InsertOrder_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                iOrderNo = inS__.readInt();
                strErrInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_InsertOrder> begin_InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType
                                                                               , int iStopType, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__InsertOrder_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_InsertOrder> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_InsertOrder>(this, __InsertOrder_name, InsertOrder_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__InsertOrder_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strCode);
                os__.writeString(strFundAcc);
                os__.writeString(strExchType);
                os__.writeString(strFutuAcc);
                os__.writeString(strPassword);
                os__.writeInt(iPty);
                os__.writeInt(iBS);
                os__.writeDouble(dStopLose);
                os__.writeDouble(dStopWin);
                os__.writeInt(iOrderType);
                os__.writeInt(iStopType);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void InsertOrder_completed__(Ice.AsyncResult r__, Callback_Publisher_InsertOrder cb__, Ice.ExceptionCallback excb__)
        {
            int iOrderNo;
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_InsertOrder(out iOrderNo, out strErrInfo, r__);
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
                cb__(ret__, iOrderNo, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_Login> begin_Login(string strFundAcc, string strPassword)
        {
            return begin_Login(strFundAcc, strPassword, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_Login> begin_Login(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_Login(strFundAcc, strPassword, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_Login(string strFundAcc, string strPassword, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Login(strFundAcc, strPassword, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_Login(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Login(strFundAcc, strPassword, ctx__, true, cb__, cookie__);
        }
        public int end_Login(out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo
                            , Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __Login_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                strCzceAcc = inS__.readString();
                strDceAcc = inS__.readString();
                strShfeAcc = inS__.readString();
                strCffexAcc = inS__.readString();
                strErrInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_Login> begin_Login(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__Login_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_Login> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_Login>(this, __Login_name, Login_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__Login_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                os__.writeString(strPassword);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void Login_completed__(Ice.AsyncResult r__, Callback_Publisher_Login cb__, Ice.ExceptionCallback excb__)
        {
            string strCzceAcc;
            string strDceAcc;
            string strShfeAcc;
            string strCffexAcc;
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_Login(out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc, out strErrInfo, r__);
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
                cb__(ret__, strCzceAcc, strDceAcc, strShfeAcc, strCffexAcc, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_Logout> begin_Logout(string strFundAcc)
        {
            return begin_Logout(strFundAcc, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_Logout> begin_Logout(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_Logout(strFundAcc, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_Logout(string strFundAcc, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Logout(strFundAcc, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_Logout(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_Logout(strFundAcc, ctx__, true, cb__, cookie__);
        }
        public int end_Logout(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __Logout_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_Logout> begin_Logout(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__Logout_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_Logout> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_Logout>(this, __Logout_name, Logout_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__Logout_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void Logout_completed__(Ice.AsyncResult r__, Callback_Publisher_Logout cb__, Ice.ExceptionCallback excb__)
        {
            int ret__ = 0;
            try
            {
                ret__ = end_Logout(r__);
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
                cb__(ret__);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_MultiStopOrder> begin_MultiStopOrder(int[] OrderNos)
        {
            return begin_MultiStopOrder(OrderNos, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_MultiStopOrder> begin_MultiStopOrder(int[] OrderNos, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_MultiStopOrder(OrderNos, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_MultiStopOrder(int[] OrderNos, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_MultiStopOrder(OrderNos, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_MultiStopOrder(int[] OrderNos, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_MultiStopOrder(OrderNos, ctx__, true, cb__, cookie__);
        }
        public int end_MultiStopOrder(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __MultiStopOrder_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_MultiStopOrder> begin_MultiStopOrder(int[] OrderNos, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__MultiStopOrder_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_MultiStopOrder> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_MultiStopOrder>(this, __MultiStopOrder_name, MultiStopOrder_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__MultiStopOrder_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                NumListHelper.write(os__, OrderNos);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void MultiStopOrder_completed__(Ice.AsyncResult r__, Callback_Publisher_MultiStopOrder cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_MultiStopOrder(out strErrInfo, r__);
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
                cb__(ret__, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_QueryBail> begin_QueryBail(string strFundAcc, string strPassword, string strCode)
        {
            return begin_QueryBail(strFundAcc, strPassword, strCode, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_QueryBail> begin_QueryBail(string strFundAcc, string strPassword, string strCode, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_QueryBail(strFundAcc, strPassword, strCode, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_QueryBail(string strFundAcc, string strPassword, string strCode, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryBail(strFundAcc, strPassword, strCode, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_QueryBail(string strFundAcc, string strPassword, string strCode, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryBail(strFundAcc, strPassword, strCode, ctx__, true, cb__, cookie__);
        }
        public int end_QueryBail(out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance
                                , out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __QueryBail_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                iAmountPerHand = inS__.readInt();
                dOpenBailRatio = inS__.readDouble();
                dOpenBailBalance = inS__.readDouble();
                dDropBailRatio = inS__.readDouble();
                dDropBailBalance = inS__.readDouble();
                dDropcuBailRatio = inS__.readDouble();
                dDropcuBailBalance = inS__.readDouble();
                strErrInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_QueryBail> begin_QueryBail(string strFundAcc, string strPassword, string strCode, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__QueryBail_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryBail> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryBail>(this, __QueryBail_name, QueryBail_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__QueryBail_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                os__.writeString(strPassword);
                os__.writeString(strCode);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void QueryBail_completed__(Ice.AsyncResult r__, Callback_Publisher_QueryBail cb__, Ice.ExceptionCallback excb__)
        {
            int iAmountPerHand;
            double dOpenBailRatio;
            double dOpenBailBalance;
            double dDropBailRatio;
            double dDropBailBalance;
            double dDropcuBailRatio;
            double dDropcuBailBalance;
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_QueryBail(out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance, out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo, r__);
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
                cb__(ret__, iAmountPerHand, dOpenBailRatio, dOpenBailBalance, dDropBailRatio, dDropBailBalance, dDropcuBailRatio, dDropcuBailBalance, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_QueryBalance> begin_QueryBalance(string strFundAcc, string strPassword)
        {
            return begin_QueryBalance(strFundAcc, strPassword, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_QueryBalance> begin_QueryBalance(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_QueryBalance(strFundAcc, strPassword, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_QueryBalance(string strFundAcc, string strPassword, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryBalance(strFundAcc, strPassword, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_QueryBalance(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryBalance(strFundAcc, strPassword, ctx__, true, cb__, cookie__);
        }
        public int end_QueryBalance(out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo
                                   , Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __QueryBalance_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                dEnableBalance = inS__.readDouble();
                dCurrBalance = inS__.readDouble();
                strErrInfo = inS__.readString();
                iTimeType = inS__.readInt();
                strTimeInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_QueryBalance> begin_QueryBalance(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__QueryBalance_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryBalance> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryBalance>(this, __QueryBalance_name, QueryBalance_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__QueryBalance_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                os__.writeString(strPassword);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void QueryBalance_completed__(Ice.AsyncResult r__, Callback_Publisher_QueryBalance cb__, Ice.ExceptionCallback excb__)
        {
            double dEnableBalance;
            double dCurrBalance;
            string strErrInfo;
            int iTimeType;
            string strTimeInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_QueryBalance(out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo, r__);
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
                cb__(ret__, dEnableBalance, dCurrBalance, strErrInfo, iTimeType, strTimeInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_QueryOrder> begin_QueryOrder(int[] Nums)
        {
            return begin_QueryOrder(Nums, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_QueryOrder> begin_QueryOrder(int[] Nums, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_QueryOrder(Nums, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_QueryOrder(int[] Nums, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryOrder(Nums, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_QueryOrder(int[] Nums, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryOrder(Nums, ctx__, true, cb__, cookie__);
        }
        public int end_QueryOrder(out ReportStruct[] rl, out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __QueryOrder_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                rl = ReportListHelper.read(inS__);
                strErrInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_QueryOrder> begin_QueryOrder(int[] Nums, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__QueryOrder_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryOrder> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryOrder>(this, __QueryOrder_name, QueryOrder_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__QueryOrder_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                NumListHelper.write(os__, Nums);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void QueryOrder_completed__(Ice.AsyncResult r__, Callback_Publisher_QueryOrder cb__, Ice.ExceptionCallback excb__)
        {
            ReportStruct[] rl;
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_QueryOrder(out rl, out strErrInfo, r__);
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
                cb__(ret__, rl, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_QueryOrderNo> begin_QueryOrderNo(string strFundAcc)
        {
            return begin_QueryOrderNo(strFundAcc, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_QueryOrderNo> begin_QueryOrderNo(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_QueryOrderNo(strFundAcc, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_QueryOrderNo(string strFundAcc, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryOrderNo(strFundAcc, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_QueryOrderNo(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryOrderNo(strFundAcc, ctx__, true, cb__, cookie__);
        }
        public int end_QueryOrderNo(out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __QueryOrderNo_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                iOrderType = inS__.readInt();
                OrderList = ORDERNOLISTHelper.read(inS__);
                strErrInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_QueryOrderNo> begin_QueryOrderNo(string strFundAcc, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__QueryOrderNo_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryOrderNo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryOrderNo>(this, __QueryOrderNo_name, QueryOrderNo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__QueryOrderNo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void QueryOrderNo_completed__(Ice.AsyncResult r__, Callback_Publisher_QueryOrderNo cb__, Ice.ExceptionCallback excb__)
        {
            int iOrderType;
            OrderInfo[] OrderList;
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_QueryOrderNo(out iOrderType, out OrderList, out strErrInfo, r__);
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
                cb__(ret__, iOrderType, OrderList, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_QueryReal> begin_QueryReal(string strFundAcc, string strPassword)
        {
            return begin_QueryReal(strFundAcc, strPassword, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_QueryReal> begin_QueryReal(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_QueryReal(strFundAcc, strPassword, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_QueryReal(string strFundAcc, string strPassword, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryReal(strFundAcc, strPassword, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_QueryReal(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_QueryReal(strFundAcc, strPassword, ctx__, true, cb__, cookie__);
        }
        public int end_QueryReal(out REALINFO[] RealInfoSeq, out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __QueryReal_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                RealInfoSeq = REALINFOSEQUENCEHelper.read(inS__);
                strErrInfo = inS__.readString();
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_QueryReal> begin_QueryReal(string strFundAcc, string strPassword, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__QueryReal_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryReal> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_QueryReal>(this, __QueryReal_name, QueryReal_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__QueryReal_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                os__.writeString(strPassword);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void QueryReal_completed__(Ice.AsyncResult r__, Callback_Publisher_QueryReal cb__, Ice.ExceptionCallback excb__)
        {
            REALINFO[] RealInfoSeq;
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_QueryReal(out RealInfoSeq, out strErrInfo, r__);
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
                cb__(ret__, RealInfoSeq, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_RollBackOrder> begin_RollBackOrder(string strFundAcc, string strCode, int iPty)
        {
            return begin_RollBackOrder(strFundAcc, strCode, iPty, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_RollBackOrder> begin_RollBackOrder(string strFundAcc, string strCode, int iPty, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_RollBackOrder(strFundAcc, strCode, iPty, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_RollBackOrder(string strFundAcc, string strCode, int iPty, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RollBackOrder(strFundAcc, strCode, iPty, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_RollBackOrder(string strFundAcc, string strCode, int iPty, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_RollBackOrder(strFundAcc, strCode, iPty, ctx__, true, cb__, cookie__);
        }
        public int end_RollBackOrder(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __RollBackOrder_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_RollBackOrder> begin_RollBackOrder(string strFundAcc, string strCode, int iPty, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__RollBackOrder_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_RollBackOrder> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_RollBackOrder>(this, __RollBackOrder_name, RollBackOrder_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__RollBackOrder_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strFundAcc);
                os__.writeString(strCode);
                os__.writeInt(iPty);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void RollBackOrder_completed__(Ice.AsyncResult r__, Callback_Publisher_RollBackOrder cb__, Ice.ExceptionCallback excb__)
        {
            int ret__ = 0;
            try
            {
                ret__ = end_RollBackOrder(r__);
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
                cb__(ret__);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_SetTimeInfo> begin_SetTimeInfo(string strTime)
        {
            return begin_SetTimeInfo(strTime, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_SetTimeInfo> begin_SetTimeInfo(string strTime, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SetTimeInfo(strTime, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_SetTimeInfo(string strTime, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetTimeInfo(strTime, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_SetTimeInfo(string strTime, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SetTimeInfo(strTime, ctx__, true, cb__, cookie__);
        }
        public int end_SetTimeInfo(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SetTimeInfo_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_SetTimeInfo> begin_SetTimeInfo(string strTime, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SetTimeInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_SetTimeInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_SetTimeInfo>(this, __SetTimeInfo_name, SetTimeInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SetTimeInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeString(strTime);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void SetTimeInfo_completed__(Ice.AsyncResult r__, Callback_Publisher_SetTimeInfo cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_SetTimeInfo(out strErrInfo, r__);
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
                cb__(ret__, strErrInfo);
            }
        }
        public Ice.AsyncResult<Callback_Publisher_StopOrder> begin_StopOrder(int iOrderNo)
        {
            return begin_StopOrder(iOrderNo, null, false, null, null);
        }
        public Ice.AsyncResult<Callback_Publisher_StopOrder> begin_StopOrder(int iOrderNo, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_StopOrder(iOrderNo, ctx__, true, null, null);
        }
        public Ice.AsyncResult begin_StopOrder(int iOrderNo, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StopOrder(iOrderNo, null, false, cb__, cookie__);
        }
        public Ice.AsyncResult begin_StopOrder(int iOrderNo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_StopOrder(iOrderNo, ctx__, true, cb__, cookie__);
        }
        public int end_StopOrder(out string strErrInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __StopOrder_name);
            bool ok__ = outAsync__.wait__();
            Ice.Instrumentation.InvocationObserver observer__ = outAsync__.getObserver__();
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
                int ret__;
                ret__ = inS__.readInt();
                outAsync__.endReadParams__();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                if(observer__ != null)
                {
                    observer__.failed(ex__.ice_name());
                }
                throw ex__;
            }
        }
        
        private Ice.AsyncResult<Callback_Publisher_StopOrder> begin_StopOrder(int iOrderNo, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__StopOrder_name);
            IceInternal.TwowayOutgoingAsync<Callback_Publisher_StopOrder> result__ = new IceInternal.TwowayOutgoingAsync<Callback_Publisher_StopOrder>(this, __StopOrder_name, StopOrder_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__StopOrder_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.startWriteParams__(Ice.FormatType.DefaultFormat);
                os__.writeInt(iOrderNo);
                result__.endWriteParams__();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        private void StopOrder_completed__(Ice.AsyncResult r__, Callback_Publisher_StopOrder cb__, Ice.ExceptionCallback excb__)
        {
            string strErrInfo;
            int ret__ = 0;
            try
            {
                ret__ = end_StopOrder(out strErrInfo, r__);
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
                cb__(ret__, strErrInfo);
            }
        }
        #endregion
        
        public static PublisherPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            PublisherPrx d = b as PublisherPrx;
            if(d == null && b.ice_isA(ice_staticId()))
            {
                PublisherPrxHelper h = new PublisherPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        public static PublisherPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            PublisherPrx d = b as PublisherPrx;
            if(d == null && b.ice_isA(ice_staticId(), ctx))
            {
                PublisherPrxHelper h = new PublisherPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        public static PublisherPrx checkedCast(Ice.ObjectPrx b, string f)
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
                    PublisherPrxHelper h = new PublisherPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }
        
        public static PublisherPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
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
                    PublisherPrxHelper h = new PublisherPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            return null;
        }
        
        public static PublisherPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            PublisherPrx d = b as PublisherPrx;
            if(d == null)
            {
                PublisherPrxHelper h = new PublisherPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        public static PublisherPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            PublisherPrxHelper h = new PublisherPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        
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
            if(proxy != null)
            {
                PublisherPrxHelper result = new PublisherPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
        
        public static readonly string[] ids__ = 
        {
            "::Ice::Object",
            "::QuickOrder::Publisher"
        };
        
        private const string __HeartBeat_name = "HeartBeat";
        
        private const string __InsertOrder_name = "InsertOrder";
        
        private const string __Login_name = "Login";
        
        private const string __Logout_name = "Logout";
        
        private const string __MultiStopOrder_name = "MultiStopOrder";
        
        private const string __QueryBail_name = "QueryBail";
        
        private const string __QueryBalance_name = "QueryBalance";
        
        private const string __QueryOrder_name = "QueryOrder";
        
        private const string __QueryOrderNo_name = "QueryOrderNo";
        
        private const string __QueryReal_name = "QueryReal";
        
        private const string __RollBackOrder_name = "RollBackOrder";
        
        private const string __SetTimeInfo_name = "SetTimeInfo";
        
        private const string __StopOrder_name = "StopOrder";
    }
}

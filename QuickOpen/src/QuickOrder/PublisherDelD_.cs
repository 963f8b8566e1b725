namespace QuickOrder
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class PublisherDelD_ : Ice.ObjectDelD_, PublisherDel_
{
    public int HeartBeat(string strFundAcc, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "HeartBeat", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.HeartBeat(strFundAcc, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "InsertOrder", Ice.OperationMode.Normal, context__);
        int iOrderNoHolder__ = 0;
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNoHolder__, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        iOrderNo = iOrderNoHolder__;
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "Login", Ice.OperationMode.Normal, context__);
        string strCzceAccHolder__ = null;
        string strDceAccHolder__ = null;
        string strShfeAccHolder__ = null;
        string strCffexAccHolder__ = null;
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.Login(strFundAcc, strPassword, out strCzceAccHolder__, out strDceAccHolder__, out strShfeAccHolder__, out strCffexAccHolder__, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        strCzceAcc = strCzceAccHolder__;
        strDceAcc = strDceAccHolder__;
        strShfeAcc = strShfeAccHolder__;
        strCffexAcc = strCffexAccHolder__;
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int Logout(string strFundAcc, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "Logout", Ice.OperationMode.Normal, context__);
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.Logout(strFundAcc, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    public int MultiStopOrder(int[] OrderNos, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "MultiStopOrder", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.MultiStopOrder(OrderNos, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "QueryBail", Ice.OperationMode.Normal, context__);
        int iAmountPerHandHolder__ = 0;
        double dOpenBailRatioHolder__ = 0;
        double dOpenBailBalanceHolder__ = 0;
        double dDropBailRatioHolder__ = 0;
        double dDropBailBalanceHolder__ = 0;
        double dDropcuBailRatioHolder__ = 0;
        double dDropcuBailBalanceHolder__ = 0;
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHandHolder__, out dOpenBailRatioHolder__, out dOpenBailBalanceHolder__, out dDropBailRatioHolder__, out dDropBailBalanceHolder__, out dDropcuBailRatioHolder__, out dDropcuBailBalanceHolder__, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        iAmountPerHand = iAmountPerHandHolder__;
        dOpenBailRatio = dOpenBailRatioHolder__;
        dOpenBailBalance = dOpenBailBalanceHolder__;
        dDropBailRatio = dDropBailRatioHolder__;
        dDropBailBalance = dDropBailBalanceHolder__;
        dDropcuBailRatio = dDropcuBailRatioHolder__;
        dDropcuBailBalance = dDropcuBailBalanceHolder__;
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "QueryBalance", Ice.OperationMode.Normal, context__);
        double dEnableBalanceHolder__ = 0;
        double dCurrBalanceHolder__ = 0;
        string strErrInfoHolder__ = null;
        int iTimeTypeHolder__ = 0;
        string strTimeInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.QueryBalance(strFundAcc, strPassword, out dEnableBalanceHolder__, out dCurrBalanceHolder__, out strErrInfoHolder__, out iTimeTypeHolder__, out strTimeInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        dEnableBalance = dEnableBalanceHolder__;
        dCurrBalance = dCurrBalanceHolder__;
        strErrInfo = strErrInfoHolder__;
        iTimeType = iTimeTypeHolder__;
        strTimeInfo = strTimeInfoHolder__;
        return result__;
    }

    public int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "QueryOrder", Ice.OperationMode.Normal, context__);
        ReportStruct[] rlHolder__ = null;
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.QueryOrder(Nums, out rlHolder__, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        rl = rlHolder__;
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "QueryOrderNo", Ice.OperationMode.Normal, context__);
        int iOrderTypeHolder__ = 0;
        OrderInfo[] OrderListHolder__ = null;
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.QueryOrderNo(strFundAcc, out iOrderTypeHolder__, out OrderListHolder__, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        iOrderType = iOrderTypeHolder__;
        OrderList = OrderListHolder__;
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "QueryReal", Ice.OperationMode.Normal, context__);
        REALINFO[] RealInfoSeqHolder__ = null;
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.QueryReal(strFundAcc, strPassword, out RealInfoSeqHolder__, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        RealInfoSeq = RealInfoSeqHolder__;
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int RollBackOrder(string strFundAcc, string strCode, int iPty, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "RollBackOrder", Ice.OperationMode.Normal, context__);
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.RollBackOrder(strFundAcc, strCode, iPty, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        return result__;
    }

    public int SetTimeInfo(string strTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "SetTimeInfo", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.SetTimeInfo(strTime, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        strErrInfo = strErrInfoHolder__;
        return result__;
    }

    public int StopOrder(int iOrderNo, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "StopOrder", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Publisher servant__ = null;
            try
            {
                servant__ = (Publisher)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.StopOrder(iOrderNo, out strErrInfoHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try
        {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try
            {
                direct__2.getServant().collocDispatch__(direct__2);
            }
            finally
            {
                direct__2.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        strErrInfo = strErrInfoHolder__;
        return result__;
    }
}

}

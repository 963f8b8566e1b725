namespace QuickOrder
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class SearchDelD_ : Ice.ObjectDelD_, SearchDel_
{
    public int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "GetFutuCodeList", Ice.OperationMode.Normal, context__);
        System.Collections.Generic.List<string> FutuCodeHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Search servant__ = null;
            try
            {
                servant__ = (Search)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.GetFutuCodeList(out FutuCodeHolder__, current__);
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
        FutuCode = FutuCodeHolder__;
        return result__;
    }

    public int HeartBeat(out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "HeartBeat", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Search servant__ = null;
            try
            {
                servant__ = (Search)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.HeartBeat(out strErrInfoHolder__, current__);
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

    public int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "OnEntrust", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Search servant__ = null;
            try
            {
                servant__ = (Search)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, out strErrInfoHolder__, current__);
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

    public int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "OnPrice", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Search servant__ = null;
            try
            {
                servant__ = (Search)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, out strErrInfoHolder__, current__);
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

    public int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "OnReal", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Search servant__ = null;
            try
            {
                servant__ = (Search)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, out strErrInfoHolder__, current__);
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

    public int OnTimer(int iTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "OnTimer", Ice.OperationMode.Normal, context__);
        string strErrInfoHolder__ = null;
        int result__ = 0;
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Search servant__ = null;
            try
            {
                servant__ = (Search)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            result__ = servant__.OnTimer(iTime, out strErrInfoHolder__, current__);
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

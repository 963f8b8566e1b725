namespace QuickOrder
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class ReportDelD_ : Ice.ObjectDelD_, ReportDel_
{
    public void LoginCallBack(bool bSuccess, string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "LoginCallBack", Ice.OperationMode.Normal, context__);
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Report servant__ = null;
            try
            {
                servant__ = (Report)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.LoginCallBack(bSuccess, strErrInfo, current__);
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
    }

    public void ReportOrder(ReportStruct rs, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "ReportOrder", Ice.OperationMode.Normal, context__);
        IceInternal.Direct.RunDelegate direct__ = delegate(Ice.Object obj__)
        {
            Report servant__ = null;
            try
            {
                servant__ = (Report)obj__;
            }
            catch(System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.ReportOrder(rs, current__);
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
    }
}

}

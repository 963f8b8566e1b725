namespace QuickOrder
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class ReportDelM_ : Ice.ObjectDelM_, ReportDel_
{
    public void LoginCallBack(bool bSuccess, string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("LoginCallBack", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeBool(bSuccess);
                os__.writeString(strErrInfo);
                og__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                og__.abort(ex__);
            }
            bool ok__ = og__.invoke();
            if(og__.hasResponse())
            {
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            og__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    og__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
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

    public void ReportOrder(ReportStruct rs, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("ReportOrder", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                if(rs == null)
                {
                    ReportStruct tmp__ = new ReportStruct();
                    tmp__.write__(os__);
                }
                else
                {
                    rs.write__(os__);
                }
                og__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                og__.abort(ex__);
            }
            bool ok__ = og__.invoke();
            if(og__.hasResponse())
            {
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            og__.throwUserException();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    og__.readEmptyParams();
                }
                catch(Ice.LocalException ex__)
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
}

}

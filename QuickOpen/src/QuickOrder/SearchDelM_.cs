namespace QuickOrder
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public sealed class SearchDelM_ : Ice.ObjectDelM_, SearchDel_
{
    public int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("GetFutuCodeList", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            og__.writeEmptyParams();
            bool ok__ = og__.invoke();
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
                IceInternal.BasicStream is__ = og__.startReadParams();
                FutuCode = FutuCodeListHelper.read(is__);
                int ret__;
                ret__ = is__.readInt();
                og__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(og__);
        }
    }

    public int HeartBeat(out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("HeartBeat", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            og__.writeEmptyParams();
            bool ok__ = og__.invoke();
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
                IceInternal.BasicStream is__ = og__.startReadParams();
                strErrInfo = is__.readString();
                int ret__;
                ret__ = is__.readInt();
                og__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(og__);
        }
    }

    public int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("OnEntrust", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeInt(iOrderNo);
                os__.writeString(strCode);
                os__.writeString(strFundAcc);
                os__.writeInt(iTotalPty);
                os__.writeInt(iCancelPty);
                og__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                og__.abort(ex__);
            }
            bool ok__ = og__.invoke();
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
                IceInternal.BasicStream is__ = og__.startReadParams();
                strErrInfo = is__.readString();
                int ret__;
                ret__ = is__.readInt();
                og__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(og__);
        }
    }

    public int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("OnPrice", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeString(strCode);
                os__.writeDouble(dLastPrice);
                os__.writeDouble(dBuyPrice);
                os__.writeInt(iBuyPty);
                os__.writeDouble(dSellPrice);
                os__.writeInt(iSellPty);
                os__.writeDouble(dUpPrice);
                os__.writeDouble(dDownPrice);
                og__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                og__.abort(ex__);
            }
            bool ok__ = og__.invoke();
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
                IceInternal.BasicStream is__ = og__.startReadParams();
                strErrInfo = is__.readString();
                int ret__;
                ret__ = is__.readInt();
                og__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(og__);
        }
    }

    public int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("OnReal", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeInt(iOrderNo);
                os__.writeString(strCode);
                os__.writeString(strFundAcc);
                os__.writeDouble(dRealPrice);
                os__.writeInt(iTotalPty);
                os__.writeInt(iRealPty);
                os__.writeInt(iCancelPty);
                og__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                og__.abort(ex__);
            }
            bool ok__ = og__.invoke();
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
                IceInternal.BasicStream is__ = og__.startReadParams();
                strErrInfo = is__.readString();
                int ret__;
                ret__ = is__.readInt();
                og__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(og__);
        }
    }

    public int OnTimer(int iTime, out string strErrInfo, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
    {
        IceInternal.Outgoing og__ = handler__.getOutgoing("OnTimer", Ice.OperationMode.Normal, context__, observer__);
        try
        {
            try
            {
                IceInternal.BasicStream os__ = og__.startWriteParams(Ice.FormatType.DefaultFormat);
                os__.writeInt(iTime);
                og__.endWriteParams();
            }
            catch(Ice.LocalException ex__)
            {
                og__.abort(ex__);
            }
            bool ok__ = og__.invoke();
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
                IceInternal.BasicStream is__ = og__.startReadParams();
                strErrInfo = is__.readString();
                int ret__;
                ret__ = is__.readInt();
                og__.endReadParams();
                return ret__;
            }
            catch(Ice.LocalException ex__)
            {
                throw new IceInternal.LocalExceptionWrapper(ex__, false);
            }
        }
        finally
        {
            handler__.reclaimOutgoing(og__);
        }
    }
}

}

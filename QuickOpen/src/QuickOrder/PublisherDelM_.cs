/*
 * Client-side marshalling for the remote operations of a Publisher interface over the Ice runtime.
 * Each method writes its in-parameters into a request, sends it through the inherited handler__,
 * and reads the reply back into out-parameters and an int return value. All thirteen methods
 * follow one pattern: take an Outgoing from handler__, write the parameters, invoke, turn any user
 * exception into UnknownUserException, read the reply in a fixed order, and give the Outgoing back
 * in a finally block. Local errors raised after the reply arrives are rethrown as a
 * LocalExceptionWrapper built with false. The read and write order of each method must match the
 * server's exactly, because the encoded stream carries no parameter names.
 */
namespace QuickOrder
{
    using System.Collections.Generic;

    /// <summary>
    /// Marshalling delegate: every call goes over the wire through handler__, which comes from
    /// Ice.ObjectDelM_. No method keeps state of its own between calls, so calls share only that
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false), System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class PublisherDelM_ : Ice.ObjectDelM_, PublisherDel_, Ice.ObjectDel_
    {
        /// <summary>
        /// Sends the fund account and returns the server's int result, with error text in
        /// strErrInfo. The context and observer are passed unchanged to the Outgoing.
        /// </summary>
        public int HeartBeat(string strFundAcc, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            // getOutgoing names the operation by its string, so the string must match the server's
            // operation name exactly. OperationMode.Normal marks the call as not idempotent.
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("HeartBeat", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    // Parameters go into an encapsulation opened by startWriteParams and closed by
                    // endWriteParams. The writes between them must follow the server's parameter
                    // order.
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                // invoke sends the request and blocks for the reply. A false result means the
                // server answered with a user exception instead of normal results.
                bool ok__ = outgoing.invoke();
                try
                {
                    // Only a false ok__ leads to throwUserException. On that path no out-parameter
                    // is assigned, because the throw leaves the method.
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            // throwUserException decodes and throws the exception carried in the
                            // reply. This operation lists no user exceptions, so any that arrives
                            // is rethrown as UnknownUserException, with its type name from
                            // ice_name and the original kept as inner exception.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // Reply fields are read in the order the server writes them: out-parameters in
                    // declaration order, then the return value last.
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    // A local error while reading the reply is wrapped with false as its second
                    // argument. At this point the request has already been answered, so the caller
                    // receives a wrapper instead of a plain LocalException.
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                // Runs on success and on every exception, so the Outgoing goes back to handler__
                // whichever way the method exits.
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Places an order. Eleven in-parameters go out, and the order number and error text come
        /// back together with the int result.
        /// </summary>
        public int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("InsertOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    // The writes are five strings, two ints, two doubles, then two more ints.
                    // Swapping two writes of the same type would still encode but would give the
                    // server the wrong values, for example iPty and iBS.
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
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
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    // iOrderNo is read before strErrInfo and the result, so it is filled in
                    // whatever the result says. Its value on a failed order is whatever the server
                    // wrote.
                    iOrderNo = stream.readInt();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends account and password. Five strings (four account strings and the error text) are
        /// read back before the int result.
        /// </summary>
        public int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("Login", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    os__.writeString(strPassword);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    // The account strings are read strictly in the order Czce, Dce, Shfe, Cffex.
                    // If the server wrote them in another order, the accounts would land in the
                    // wrong out-parameters.
                    strCzceAcc = stream.readString();
                    strDceAcc = stream.readString();
                    strShfeAcc = stream.readString();
                    strCffexAcc = stream.readString();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Has no out-parameters, so the reply holds only the int result and no error text.
        /// </summary>
        public int Logout(string strFundAcc, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("Logout", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends a whole array of order numbers in one request, where StopOrder sends a single one.
        /// </summary>
        public int MultiStopOrder(int[] OrderNos, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("MultiStopOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    // NumListHelper encodes the int array as one sequence. QueryOrder uses the
                    // same helper for its input.
                    NumListHelper.write(os__, OrderNos);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Takes three strings and returns one int and six doubles, then error text and the int
        /// result.
        /// </summary>
        public int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("QueryBail", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    os__.writeString(strPassword);
                    os__.writeString(strCode);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    // Reading an int and then six doubles consumes 4 + 6 × 8 = 52 bytes before the
                    // error string. A type mismatch in any field would shift every later field.
                    iAmountPerHand = stream.readInt();
                    dOpenBailRatio = stream.readDouble();
                    dOpenBailBalance = stream.readDouble();
                    dDropBailRatio = stream.readDouble();
                    dDropBailBalance = stream.readDouble();
                    dDropcuBailRatio = stream.readDouble();
                    dDropcuBailBalance = stream.readDouble();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// The out-parameters are not grouped by type: the error text sits between the balances and
        /// the time fields.
        /// </summary>
        public int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("QueryBalance", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    os__.writeString(strPassword);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    // The read order is double, double, string, int, string, then the int result,
                    // following the declared out-parameters exactly. strErrInfo is declared third,
                    // so it is read in the middle.
                    dEnableBalance = stream.readDouble();
                    dCurrBalance = stream.readDouble();
                    strErrInfo = stream.readString();
                    iTimeType = stream.readInt();
                    strTimeInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Fetches entries for a list of numbers and returns them as a ReportStruct array. The
        /// array comes first in the reply, before the error text.
        /// </summary>
        public int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("QueryOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    NumListHelper.write(os__, Nums);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    // ReportListHelper decodes the ReportStruct sequence, whose size prefix
                    // decides how many entries follow. The reads after it depend on it consuming
                    // exactly those entries.
                    rl = ReportListHelper.read(stream);
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends only the fund account. The reply carries an int, an OrderInfo sequence, the error
        /// text and the result.
        /// </summary>
        public int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("QueryOrderNo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    // iOrderType is a single int read before the list, so there is one value for
                    // the whole reply, not one per entry.
                    iOrderType = stream.readInt();
                    OrderList = ORDERNOLISTHelper.read(stream);
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Same request shape as QueryBalance (account and password). The reply, however, is a
        /// REALINFO sequence decoded by REALINFOSEQUENCEHelper, followed by error text and the
        /// result.
        /// </summary>
        public int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("QueryReal", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    os__.writeString(strPassword);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    RealInfoSeq = REALINFOSEQUENCEHelper.read(stream);
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends two strings and an int. Like Logout, it reads back only the int result, with no
        /// error text.
        /// </summary>
        public int RollBackOrder(string strFundAcc, string strCode, int iPty, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("RollBackOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strFundAcc);
                    os__.writeString(strCode);
                    os__.writeInt(iPty);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Sends a single string and reads back error text and the int result, the same reply shape
        /// as HeartBeat and StopOrder.
        /// </summary>
        public int SetTimeInfo(string strTime, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("SetTimeInfo", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeString(strTime);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }

        /// <summary>
        /// Single-order counterpart of MultiStopOrder: the order number goes out as a plain int,
        /// not as a sequence.
        /// </summary>
        public int StopOrder(int iOrderNo, out string strErrInfo, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
        {
            IceInternal.Outgoing outgoing = this.handler__.getOutgoing("StopOrder", Ice.OperationMode.Normal, context__, observer__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outgoing.startWriteParams(Ice.FormatType.DefaultFormat);
                    os__.writeInt(iOrderNo);
                    outgoing.endWriteParams();
                }
                catch (Ice.LocalException ex__)
                {
                    outgoing.abort(ex__);
                }
                bool ok__ = outgoing.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outgoing.throwUserException();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream stream = outgoing.startReadParams();
                    strErrInfo = stream.readString();
                    int ret__ = stream.readInt();
                    outgoing.endReadParams();
                    return ret__;
                }
                catch (Ice.LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outgoing);
            }
        }
    }
}

namespace QuickOrder
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public abstract class PublisherDisp_ : Ice.ObjectImpl, Publisher
{
    #region Slice operations

    public abstract int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo, Ice.Current current__);

    public int Login(string strFundAcc, string strPassword, out string strCzceAcc, out string strDceAcc, out string strShfeAcc, out string strCffexAcc, out string strErrInfo)
    {
        return Login(strFundAcc, strPassword, out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo, Ice.Current current__);

    public int InsertOrder(string strCode, string strFundAcc, string strExchType, string strFutuAcc, string strPassword, int iPty, int iBS, double dStopLose, double dStopWin, int iOrderType, int iStopType, out int iOrderNo, out string strErrInfo)
    {
        return InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNo, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo, Ice.Current current__);

    public int QueryOrder(int[] Nums, out ReportStruct[] rl, out string strErrInfo)
    {
        return QueryOrder(Nums, out rl, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int StopOrder(int iOrderNo, out string strErrInfo, Ice.Current current__);

    public int StopOrder(int iOrderNo, out string strErrInfo)
    {
        return StopOrder(iOrderNo, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int MultiStopOrder(int[] OrderNos, out string strErrInfo, Ice.Current current__);

    public int MultiStopOrder(int[] OrderNos, out string strErrInfo)
    {
        return MultiStopOrder(OrderNos, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo, Ice.Current current__);

    public int QueryReal(string strFundAcc, string strPassword, out REALINFO[] RealInfoSeq, out string strErrInfo)
    {
        return QueryReal(strFundAcc, strPassword, out RealInfoSeq, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo, Ice.Current current__);

    public int QueryBalance(string strFundAcc, string strPassword, out double dEnableBalance, out double dCurrBalance, out string strErrInfo, out int iTimeType, out string strTimeInfo)
    {
        return QueryBalance(strFundAcc, strPassword, out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo, Ice.Current current__);

    public int QueryBail(string strFundAcc, string strPassword, string strCode, out int iAmountPerHand, out double dOpenBailRatio, out double dOpenBailBalance, out double dDropBailRatio, out double dDropBailBalance, out double dDropcuBailRatio, out double dDropcuBailBalance, out string strErrInfo)
    {
        return QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance, out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int SetTimeInfo(string strTime, out string strErrInfo, Ice.Current current__);

    public int SetTimeInfo(string strTime, out string strErrInfo)
    {
        return SetTimeInfo(strTime, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo, Ice.Current current__);

    public int QueryOrderNo(string strFundAcc, out int iOrderType, out OrderInfo[] OrderList, out string strErrInfo)
    {
        return QueryOrderNo(strFundAcc, out iOrderType, out OrderList, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int RollBackOrder(string strFundAcc, string strCode, int iPty, Ice.Current current__);

    public int RollBackOrder(string strFundAcc, string strCode, int iPty)
    {
        return RollBackOrder(strFundAcc, strCode, iPty, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int HeartBeat(string strFundAcc, out string strErrInfo, Ice.Current current__);

    public int HeartBeat(string strFundAcc, out string strErrInfo)
    {
        return HeartBeat(strFundAcc, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public abstract int Logout(string strFundAcc, Ice.Current current__);

    public int Logout(string strFundAcc)
    {
        return Logout(strFundAcc, Ice.ObjectImpl.defaultCurrent);
    }
    #endregion

    #region Slice type-related members

    public static new readonly string[] ids__ =
    {
        "::Ice::Object",
        "::QuickOrder::Publisher"
    };

    public override bool ice_isA(string s)
    {
        return System.Array.BinarySearch<string>(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override bool ice_isA(string s, Ice.Current current__)
    {
        return System.Array.BinarySearch<string>(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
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

    public static new string ice_staticId()
    {
        return ids__[1];
    }
    #endregion

    #region Operation dispatch

    public static Ice.DispatchStatus Login___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        string strPassword;
        strFundAcc = is__.readString();
        strPassword = is__.readString();
        inS__.endReadParams();
        string strCzceAcc;
        string strDceAcc;
        string strShfeAcc;
        string strCffexAcc;
        string strErrInfo;
        int ret__ = obj__.Login(strFundAcc, strPassword, out strCzceAcc, out strDceAcc, out strShfeAcc, out strCffexAcc, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeString(strCzceAcc);
        os__.writeString(strDceAcc);
        os__.writeString(strShfeAcc);
        os__.writeString(strCffexAcc);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus InsertOrder___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strCode;
        string strFundAcc;
        string strExchType;
        string strFutuAcc;
        string strPassword;
        int iPty;
        int iBS;
        double dStopLose;
        double dStopWin;
        int iOrderType;
        int iStopType;
        strCode = is__.readString();
        strFundAcc = is__.readString();
        strExchType = is__.readString();
        strFutuAcc = is__.readString();
        strPassword = is__.readString();
        iPty = is__.readInt();
        iBS = is__.readInt();
        dStopLose = is__.readDouble();
        dStopWin = is__.readDouble();
        iOrderType = is__.readInt();
        iStopType = is__.readInt();
        inS__.endReadParams();
        int iOrderNo;
        string strErrInfo;
        int ret__ = obj__.InsertOrder(strCode, strFundAcc, strExchType, strFutuAcc, strPassword, iPty, iBS, dStopLose, dStopWin, iOrderType, iStopType, out iOrderNo, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeInt(iOrderNo);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus QueryOrder___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        int[] Nums;
        Nums = NumListHelper.read(is__);
        inS__.endReadParams();
        ReportStruct[] rl;
        string strErrInfo;
        int ret__ = obj__.QueryOrder(Nums, out rl, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        ReportListHelper.write(os__, rl);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus StopOrder___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        int iOrderNo;
        iOrderNo = is__.readInt();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = obj__.StopOrder(iOrderNo, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus MultiStopOrder___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        int[] OrderNos;
        OrderNos = NumListHelper.read(is__);
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = obj__.MultiStopOrder(OrderNos, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus QueryReal___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        string strPassword;
        strFundAcc = is__.readString();
        strPassword = is__.readString();
        inS__.endReadParams();
        REALINFO[] RealInfoSeq;
        string strErrInfo;
        int ret__ = obj__.QueryReal(strFundAcc, strPassword, out RealInfoSeq, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        REALINFOSEQUENCEHelper.write(os__, RealInfoSeq);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus QueryBalance___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        string strPassword;
        strFundAcc = is__.readString();
        strPassword = is__.readString();
        inS__.endReadParams();
        double dEnableBalance;
        double dCurrBalance;
        string strErrInfo;
        int iTimeType;
        string strTimeInfo;
        int ret__ = obj__.QueryBalance(strFundAcc, strPassword, out dEnableBalance, out dCurrBalance, out strErrInfo, out iTimeType, out strTimeInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeDouble(dEnableBalance);
        os__.writeDouble(dCurrBalance);
        os__.writeString(strErrInfo);
        os__.writeInt(iTimeType);
        os__.writeString(strTimeInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus QueryBail___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        string strPassword;
        string strCode;
        strFundAcc = is__.readString();
        strPassword = is__.readString();
        strCode = is__.readString();
        inS__.endReadParams();
        int iAmountPerHand;
        double dOpenBailRatio;
        double dOpenBailBalance;
        double dDropBailRatio;
        double dDropBailBalance;
        double dDropcuBailRatio;
        double dDropcuBailBalance;
        string strErrInfo;
        int ret__ = obj__.QueryBail(strFundAcc, strPassword, strCode, out iAmountPerHand, out dOpenBailRatio, out dOpenBailBalance, out dDropBailRatio, out dDropBailBalance, out dDropcuBailRatio, out dDropcuBailBalance, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeInt(iAmountPerHand);
        os__.writeDouble(dOpenBailRatio);
        os__.writeDouble(dOpenBailBalance);
        os__.writeDouble(dDropBailRatio);
        os__.writeDouble(dDropBailBalance);
        os__.writeDouble(dDropcuBailRatio);
        os__.writeDouble(dDropcuBailBalance);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus SetTimeInfo___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strTime;
        strTime = is__.readString();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = obj__.SetTimeInfo(strTime, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus QueryOrderNo___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        strFundAcc = is__.readString();
        inS__.endReadParams();
        int iOrderType;
        OrderInfo[] OrderList;
        string strErrInfo;
        int ret__ = obj__.QueryOrderNo(strFundAcc, out iOrderType, out OrderList, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeInt(iOrderType);
        ORDERNOLISTHelper.write(os__, OrderList);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus RollBackOrder___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        string strCode;
        int iPty;
        strFundAcc = is__.readString();
        strCode = is__.readString();
        iPty = is__.readInt();
        inS__.endReadParams();
        int ret__ = obj__.RollBackOrder(strFundAcc, strCode, iPty, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus HeartBeat___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        strFundAcc = is__.readString();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = obj__.HeartBeat(strFundAcc, out strErrInfo, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeString(strErrInfo);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus Logout___(Publisher obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        string strFundAcc;
        strFundAcc = is__.readString();
        inS__.endReadParams();
        int ret__ = obj__.Logout(strFundAcc, current__);
        IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        os__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    private static string[] all__ =
    {
        "HeartBeat",
        "InsertOrder",
        "Login",
        "Logout",
        "MultiStopOrder",
        "QueryBail",
        "QueryBalance",
        "QueryOrder",
        "QueryOrderNo",
        "QueryReal",
        "RollBackOrder",
        "SetTimeInfo",
        "StopOrder",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        int pos = System.Array.BinarySearch<string>(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos < 0)
        {
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        switch(pos)
        {
            case 0:
            {
                return HeartBeat___(this, inS__, current__);
            }
            case 1:
            {
                return InsertOrder___(this, inS__, current__);
            }
            case 2:
            {
                return Login___(this, inS__, current__);
            }
            case 3:
            {
                return Logout___(this, inS__, current__);
            }
            case 4:
            {
                return MultiStopOrder___(this, inS__, current__);
            }
            case 5:
            {
                return QueryBail___(this, inS__, current__);
            }
            case 6:
            {
                return QueryBalance___(this, inS__, current__);
            }
            case 7:
            {
                return QueryOrder___(this, inS__, current__);
            }
            case 8:
            {
                return QueryOrderNo___(this, inS__, current__);
            }
            case 9:
            {
                return QueryReal___(this, inS__, current__);
            }
            case 10:
            {
                return RollBackOrder___(this, inS__, current__);
            }
            case 11:
            {
                return SetTimeInfo___(this, inS__, current__);
            }
            case 12:
            {
                return StopOrder___(this, inS__, current__);
            }
            case 13:
            {
                return ice_id___(this, inS__, current__);
            }
            case 14:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 15:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 16:
            {
                return ice_ping___(this, inS__, current__);
            }
        }
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }
    #endregion

    #region Marshaling support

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
    #endregion
}

}

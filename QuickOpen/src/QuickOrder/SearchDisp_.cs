namespace QuickOrder
{
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Ice;

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public abstract class SearchDisp_ : Ice.ObjectImpl, Search, SearchOperations_, SearchOperationsNC_
{
    #region Slice operations

    public abstract int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo, Ice.Current current__);

    public abstract int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo, Ice.Current current__);

    public abstract int OnTimer(int iTime, out string strErrInfo, Ice.Current current__);

    public abstract int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo, Ice.Current current__);

    public abstract int HeartBeat(out string strErrInfo, Ice.Current current__);

    public abstract int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode, Ice.Current current__);

    public int OnPrice(string strCode, double dLastPrice, double dBuyPrice, int iBuyPty, double dSellPrice, int iSellPty, double dUpPrice, double dDownPrice, out string strErrInfo)
    {
        return OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public int OnEntrust(int iOrderNo, string strCode, string strFundAcc, int iTotalPty, int iCancelPty, out string strErrInfo)
    {
        return OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public int OnTimer(int iTime, out string strErrInfo)
    {
        return OnTimer(iTime, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public int OnReal(int iOrderNo, string strCode, string strFundAcc, double dRealPrice, int iTotalPty, int iRealPty, int iCancelPty, out string strErrInfo)
    {
        return OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public int HeartBeat(out string strErrInfo)
    {
        return HeartBeat(out strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    public int GetFutuCodeList(out System.Collections.Generic.List<string> FutuCode)
    {
        return GetFutuCodeList(out FutuCode, Ice.ObjectImpl.defaultCurrent);
    }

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

    public static Ice.DispatchStatus OnPrice___(Search obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream iss__ = inS__.startReadParams();
        string strCode;
        double dLastPrice;
        double dBuyPrice;
        int iBuyPty;
        double dSellPrice;
        int iSellPty;
        double dUpPrice;
        double dDownPrice;
        strCode = iss__.readString();
        dLastPrice = iss__.readDouble();
        dBuyPrice = iss__.readDouble();
        iBuyPty = iss__.readInt();
        dSellPrice = iss__.readDouble();
        iSellPty = iss__.readInt();
        dUpPrice = iss__.readDouble();
        dDownPrice = iss__.readDouble();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = ((SearchOperations_)obj__).OnPrice(strCode, dLastPrice, dBuyPrice, iBuyPty, dSellPrice, iSellPty, dUpPrice, dDownPrice, out strErrInfo, current__);
        IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        ostr__.writeString(strErrInfo);
        ostr__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus OnEntrust___(Search obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream iss__ = inS__.startReadParams();
        int iOrderNo;
        string strCode;
        string strFundAcc;
        int iTotalPty;
        int iCancelPty;
        iOrderNo = iss__.readInt();
        strCode = iss__.readString();
        strFundAcc = iss__.readString();
        iTotalPty = iss__.readInt();
        iCancelPty = iss__.readInt();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = ((SearchOperations_)obj__).OnEntrust(iOrderNo, strCode, strFundAcc, iTotalPty, iCancelPty, out strErrInfo, current__);
        IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        ostr__.writeString(strErrInfo);
        ostr__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus OnTimer___(Search obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream iss__ = inS__.startReadParams();
        int iTime;
        iTime = iss__.readInt();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = ((SearchOperations_)obj__).OnTimer(iTime, out strErrInfo, current__);
        IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        ostr__.writeString(strErrInfo);
        ostr__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus OnReal___(Search obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream iss__ = inS__.startReadParams();
        int iOrderNo;
        string strCode;
        string strFundAcc;
        double dRealPrice;
        int iTotalPty;
        int iRealPty;
        int iCancelPty;
        iOrderNo = iss__.readInt();
        strCode = iss__.readString();
        strFundAcc = iss__.readString();
        dRealPrice = iss__.readDouble();
        iTotalPty = iss__.readInt();
        iRealPty = iss__.readInt();
        iCancelPty = iss__.readInt();
        inS__.endReadParams();
        string strErrInfo;
        int ret__ = ((SearchOperations_)obj__).OnReal(iOrderNo, strCode, strFundAcc, dRealPrice, iTotalPty, iRealPty, iCancelPty, out strErrInfo, current__);
        IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        ostr__.writeString(strErrInfo);
        ostr__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus HeartBeat___(Search obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        inS__.readEmptyParams();
        string strErrInfo;
        int ret__ = ((SearchOperations_)obj__).HeartBeat(out strErrInfo, current__);
        IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        ostr__.writeString(strErrInfo);
        ostr__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus GetFutuCodeList___(Search obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        inS__.readEmptyParams();
        System.Collections.Generic.List<string> FutuCode;
        int ret__ = ((SearchOperations_)obj__).GetFutuCodeList(out FutuCode, current__);
        IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
        QuickOrder.FutuCodeListHelper.write(ostr__, FutuCode);
        ostr__.writeInt(ret__);
        inS__.endWriteParams__(true);
        return Ice.DispatchStatus.DispatchOK;
    }
    #endregion

    #region Delegate methods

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
                return GetFutuCodeList___(this, inS__, current__);
            }
            case 1:
            {
                return HeartBeat___(this, inS__, current__);
            }
            case 2:
            {
                return OnEntrust___(this, inS__, current__);
            }
            case 3:
            {
                return OnPrice___(this, inS__, current__);
            }
            case 4:
            {
                return OnReal___(this, inS__, current__);
            }
            case 5:
            {
                return OnTimer___(this, inS__, current__);
            }
            case 6:
            {
                return ice_id___(this, inS__, current__);
            }
            case 7:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 8:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 9:
            {
                return ice_ping___(this, inS__, current__);
            }
        }

        System.Diagnostics.Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }
    #endregion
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

    public static readonly string[] ids__ =
    {
        "::Ice::Object",
        "::QuickOrder::Search"
    };

    private static string[] all__ =
    {
        //服务器发起的
        "GetFutuCodeList",
        "HeartBeat",
        "OnEntrust",
        "OnPrice",
        "OnReal",
        "OnTimer",

        //内置的
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };
}

}

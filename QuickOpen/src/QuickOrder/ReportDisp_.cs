/*
 * Abstract Ice servant base for the Report interface. A subclass supplies ReportOrder and
 * LoginCallBack, and incoming requests reach them through dispatch__, which looks up the operation
 * name in a sorted table. The matching static handler then unmarshals the arguments, calls the
 * subclass and writes an empty reply. ice_isA, ice_ids and ice_id answer type queries from the
 * ids__ table.
 */
namespace QuickOrder {
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IceInternal;

[ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public abstract class ReportDisp_ : Ice.ObjectImpl, Report
{
    public abstract void ReportOrder(ReportStruct rs, Ice.Current current__);

    public abstract void LoginCallBack(bool bSuccess, string strErrInfo, Ice.Current current__);

    /// <summary>
    /// Local-call overloads that pass Ice's default Current.
    /// </summary>
    public void
    ReportOrder(ReportStruct rs)
    {
        ReportOrder(rs, Ice.ObjectImpl.defaultCurrent);
    }

    public void
    LoginCallBack(bool bSuccess, string strErrInfo)
    {
        LoginCallBack(bSuccess, strErrInfo, Ice.ObjectImpl.defaultCurrent);
    }

    /// <summary>
    /// Must stay in ordinal sorted order because ice_isA binary-searches it; ice_id relies on the
    /// Report id sitting at index 1.
    /// </summary>
    public static new readonly string[] ids__ =
    {
        "::Ice::Object",
        "::QuickOrder::Report"
    };

    public override bool ice_isA(string s)
    {
        return Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override bool ice_isA(string s, Ice.Current current)
    {
        return Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
    }

    public override string[] ice_ids()
    {
        return ids__;
    }

    public override string[] ice_ids(Ice.Current current)
    {
        return ids__;
    }

    public override string ice_id()
    {
        return ids__[1];
    }

    public override string ice_id(Ice.Current current)
    {
        return ids__[1];
    }

    public static new string ice_staticId()
    {
        return ids__[1];
    }

    /// <summary>
    /// Reads the ReportStruct from the request stream, calls the subclass's ReportOrder, then sends
    /// an empty reply.
    /// </summary>
    public static Ice.DispatchStatus ReportOrder___(Report obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        ReportStruct rs;
        rs = new ReportStruct();
        rs.read__(is__);
        inS__.endReadParams();
        ((ReportOperations_)obj__).ReportOrder(rs, current__);
        inS__.writeEmptyParams__();
        return Ice.DispatchStatus.DispatchOK;
    }

    public static Ice.DispatchStatus LoginCallBack___(Report obj__, IceInternal.Incoming inS__, Ice.Current current__)
    {
        checkMode__(Ice.OperationMode.Normal, current__.mode);
        IceInternal.BasicStream is__ = inS__.startReadParams();
        bool bSuccess;
        // Arguments are read in the order they were written: bSuccess first, then strErrInfo.
        bSuccess = is__.readBool();
        string strErrInfo;
        strErrInfo = is__.readString();
        inS__.endReadParams();
        ((ReportOperations_)obj__).LoginCallBack(bSuccess, strErrInfo, current__);
        inS__.writeEmptyParams__();
        return Ice.DispatchStatus.DispatchOK;
    }

    /// <summary>
    /// Kept in ordinal sorted order: dispatch__ turns the binary-search index into a switch case,
    /// so adding or reordering a name means renumbering the cases.
    /// </summary>
    static private string[] all__ =
    {
        "LoginCallBack",
        "ReportOrder",
        "ice_id",
        "ice_ids",
        "ice_isA",
        "ice_ping"
    };

    public override Ice.DispatchStatus
    dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
    {
        // For example, "ReportOrder" is found at index 1 and goes to ReportOrder___, while an
        // unknown name gives a negative index and OperationNotExistException.
        int pos__ = Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
        if(pos__ < 0)
        {
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        switch(pos__)
        {
            case 0:
            {
                return LoginCallBack___(this, inS__, current__);
            }
            case 1:
            {
                return ReportOrder___(this, inS__, current__);
            }
            case 2:
            {
                return ice_id___(this, inS__, current__);
            }
            case 3:
            {
                return ice_ids___(this, inS__, current__);
            }
            case 4:
            {
                return ice_isA___(this, inS__, current__);
            }
            case 5:
            {
                return ice_ping___(this, inS__, current__);
            }
        }

        Debug.Assert(false);
        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
    }

    protected override void writeImpl__(IceInternal.BasicStream os__)
    {
        // The interface has no data members, so the slice is empty; -1 means no compact id, and
        // true marks it as the last slice.
        os__.startWriteSlice(ice_staticId(), -1, true);
        os__.endWriteSlice();
    }

    protected override void readImpl__(IceInternal.BasicStream is__)
    {
        is__.startReadSlice();
        is__.endReadSlice();
    }
}
}

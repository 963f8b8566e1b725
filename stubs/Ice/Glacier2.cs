// Stand-in for the Glacier2 client API of ZeroC Ice (the router that MyClient opens a session on),
// with the dispatch side that the stand-in server implements. Written from MyClient's calls.
namespace Glacier2
{
    public interface RouterPrx : Ice.RouterPrx
    {
        /// <summary>
        /// Here createSession returns nothing and the interface has only these two calls; in
        /// Glacier2, createSession returns the new session's proxy and can throw
        /// PermissionDeniedException or CannotCreateSessionException.
        /// </summary>
        void createSession(string userId, string password);
        void destroySession();
    }

    public sealed class RouterPrxHelper : Ice.ObjectPrxHelperBase, RouterPrx
    {
        public static RouterPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            RouterPrx prx = b as RouterPrx;
            if(prx == null && b.ice_isA(RouterDisp_.ids__[0]))
            {
                RouterPrxHelper helper = new RouterPrxHelper();
                helper.copyFrom__(b);
                prx = helper;
            }
            return prx;
        }

        public void createSession(string userId, string password)
        {
            invoke__("createSession", Ice.OperationMode.Normal, null, delegate(IceInternal.BasicStream os__)
            {
                os__.writeString(userId);
                os__.writeString(password);
            });
        }

        public void destroySession()
        {
            invoke__("destroySession", Ice.OperationMode.Normal, null, delegate(IceInternal.BasicStream os__)
            {
            });
        }
    }

    public abstract class RouterDisp_ : Ice.ObjectImpl
    {
        public static new readonly string[] ids__ = { "::Glacier2::Router", "::Ice::Object", "::Ice::Router" };

        public abstract void createSession(string userId, string password, Ice.Current current__);

        public abstract void destroySession(Ice.Current current__);

        public override string[] ice_ids(Ice.Current current)
        {
            return ids__;
        }

        public override string ice_id(Ice.Current current)
        {
            return ids__[0];
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            if(current__.operation == "createSession")
            {
                IceInternal.BasicStream is__ = inS__.startReadParams();
                string userId = is__.readString();
                createSession(userId, is__.readString(), current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            if(current__.operation == "destroySession")
            {
                destroySession(current__);
                return Ice.DispatchStatus.DispatchOK;
            }
            return base.dispatch__(inS__, current__);
        }
    }
}

// Stand-in for the ZeroC Ice runtime (namespace Ice): only the members that the project's generated
// code and MyClient call, written from those callers. Calls travel over TCP in this stand-in's own
// wire format (see IceInternal.cs); it does not speak the Ice protocol.
using System.Collections.Generic;

namespace Ice
{
    [System.Serializable]
    public abstract class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(System.Exception ex) : base(null, ex)
        {
        }

        protected Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public abstract string ice_name();

        public override string Message
        {
            get { return ice_name(); }
        }
    }

    [System.Serializable]
    public abstract class LocalException : Exception
    {
        public LocalException()
        {
        }

        public LocalException(System.Exception ex) : base(ex)
        {
        }

        protected LocalException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    [System.Serializable]
    public abstract class SystemException : Exception
    {
    }

    /// <summary>
    /// Base of the exceptions an operation declares; they cross the wire by their type id and
    /// their own write__/read__.
    /// </summary>
    [System.Serializable]
    public abstract class UserException : Exception
    {
        public virtual void write__(IceInternal.BasicStream os__)
        {
        }

        public virtual void read__(IceInternal.BasicStream is__)
        {
        }
    }

    [System.Serializable]
    public class SocketException : LocalException
    {
        public int error;

        public SocketException()
        {
        }

        public SocketException(System.Exception ex) : base(ex)
        {
        }

        public SocketException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public SocketException(int error)
        {
            this.error = error;
        }

        public SocketException(int error, System.Exception ex) : base(ex)
        {
            this.error = error;
        }

        public override string ice_name()
        {
            return "Ice::SocketException";
        }
    }

    [System.Serializable]
    public class ConnectFailedException : SocketException
    {
        public ConnectFailedException()
        {
        }

        public ConnectFailedException(System.Exception ex) : base(ex)
        {
        }

        public ConnectFailedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public ConnectFailedException(int error) : base(error)
        {
        }

        public ConnectFailedException(int error, System.Exception ex) : base(error, ex)
        {
        }

        public override string ice_name()
        {
            return "Ice::ConnectFailedException";
        }
    }

    /// <summary>
    /// A request the server could not hand to a servant: the identity, facet or operation is
    /// unknown there.
    /// </summary>
    [System.Serializable]
    public abstract class RequestFailedException : LocalException
    {
        public Identity id;
        public string facet;
        public string operation;

        protected RequestFailedException(Identity id, string facet, string operation)
        {
            this.id = id;
            this.facet = facet;
            this.operation = operation;
        }
    }

    [System.Serializable]
    public class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }

        public override string ice_name()
        {
            return "Ice::ObjectNotExistException";
        }
    }

    [System.Serializable]
    public class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }

        public override string ice_name()
        {
            return "Ice::FacetNotExistException";
        }
    }

    [System.Serializable]
    public class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation)
        {
        }

        public override string ice_name()
        {
            return "Ice::OperationNotExistException";
        }
    }

    /// <summary>
    /// What the server failed with when it was no exception the caller can know, as text.
    /// </summary>
    [System.Serializable]
    public class UnknownException : LocalException
    {
        public string unknown;

        public UnknownException(string unknown)
        {
            this.unknown = unknown;
        }

        public UnknownException(string unknown, System.Exception ex) : base(ex)
        {
            this.unknown = unknown;
        }

        public override string ice_name()
        {
            return "Ice::UnknownException";
        }
    }

    [System.Serializable]
    public class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown, System.Exception ex) : base(unknown, ex)
        {
        }

        public override string ice_name()
        {
            return "Ice::UnknownUserException";
        }
    }

    [System.Serializable]
    public class NoEndpointException : LocalException
    {
        public string proxy;

        public NoEndpointException(string proxy)
        {
            this.proxy = proxy;
        }

        public override string ice_name()
        {
            return "Ice::NoEndpointException";
        }
    }

    [System.Serializable]
    public class TwowayOnlyException : LocalException
    {
        public string operation;

        public TwowayOnlyException(string operation)
        {
            this.operation = operation;
        }

        public override string ice_name()
        {
            return "Ice::TwowayOnlyException";
        }
    }

    [System.Serializable]
    public class CommunicatorDestroyedException : LocalException
    {
        public override string ice_name()
        {
            return "Ice::CommunicatorDestroyedException";
        }
    }

    public class Identity
    {
        public string name;
        public string category;

        public Identity()
        {
        }

        public Identity(string name, string category)
        {
            this.name = name;
            this.category = category;
        }

        public override bool Equals(object other)
        {
            Identity o = other as Identity;
            return o != null && name == o.name && (category ?? "") == (o.category ?? "");
        }

        public override int GetHashCode()
        {
            return (name ?? "").GetHashCode() ^ (category ?? "").GetHashCode();
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(category) ? name : category + "/" + name;
        }
    }

    public enum OperationMode
    {
        Normal,
        Nonmutating,
        Idempotent
    }

    public enum FormatType
    {
        DefaultFormat,
        CompactFormat,
        SlicedFormat
    }

    public enum DispatchStatus
    {
        DispatchOK,
        DispatchUserException,
        DispatchAsync
    }

    public class Current
    {
        public ObjectAdapter adapter;
        public Identity id = new Identity("", "");
        public string facet = "";
        public string operation = "";
        public OperationMode mode;
        public Dictionary<string, string> ctx = new Dictionary<string, string>();
    }

    public delegate void AsyncCallback(AsyncResult r);

    public delegate void ExceptionCallback(Exception ex);

    public interface AsyncResult
    {
        object AsyncState { get; }
        string getOperation();
    }

    public interface AsyncResult<T> : AsyncResult
    {
    }

    /// <summary>
    /// A servant: what an object adapter dispatches requests to.
    /// </summary>
    public interface Object
    {
        bool ice_isA(string s, Current current);
        string ice_id(Current current);
        DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__);
        DispatchStatus collocDispatch__(IceInternal.Direct request);
    }

    public abstract class ObjectImpl : Object
    {
        public static readonly Current defaultCurrent = new Current();

        public static readonly string[] ids__ = { "::Ice::Object" };

        public virtual bool ice_isA(string s)
        {
            return ice_isA(s, defaultCurrent);
        }

        public virtual bool ice_isA(string s, Current current)
        {
            return System.Array.IndexOf(ice_ids(current), s) >= 0;
        }

        public virtual string[] ice_ids()
        {
            return ice_ids(defaultCurrent);
        }

        public virtual string[] ice_ids(Current current)
        {
            return ids__;
        }

        public virtual string ice_id()
        {
            return ice_id(defaultCurrent);
        }

        public virtual string ice_id(Current current)
        {
            return ids__[0];
        }

        public static string ice_staticId()
        {
            return ids__[0];
        }

        public static DispatchStatus ice_isA___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            string id = inS__.startReadParams().readString();
            inS__.endReadParams();
            IceInternal.BasicStream os__ = inS__.startWriteParams__(FormatType.DefaultFormat);
            os__.writeBool(obj__.ice_isA(id, current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.writeEmptyParams__();
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            IceInternal.BasicStream os__ = inS__.startWriteParams__(FormatType.DefaultFormat);
            os__.writeString(obj__.ice_id(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            IceInternal.BasicStream os__ = inS__.startWriteParams__(FormatType.DefaultFormat);
            os__.writeStringSeq(((ObjectImpl)obj__).ice_ids(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        private static readonly string[] all__ = { "ice_id", "ice_ids", "ice_isA", "ice_ping" };

        public virtual DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__)
        {
            switch(System.Array.IndexOf(all__, current__.operation))
            {
                case 0:
                    return ice_id___(this, inS__, current__);
                case 1:
                    return ice_ids___(this, inS__, current__);
                case 2:
                    return ice_isA___(this, inS__, current__);
                case 3:
                    return ice_ping___(this, inS__, current__);
            }
            throw new OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        public virtual DispatchStatus collocDispatch__(IceInternal.Direct request)
        {
            return request.run(this);
        }

        protected static void checkMode__(OperationMode expected, OperationMode received)
        {
            if(expected != received && !(expected == OperationMode.Idempotent && received == OperationMode.Nonmutating))
            {
                throw new UnknownException("operation mode " + received + " where " + expected + " was expected");
            }
        }

        protected virtual void writeImpl__(IceInternal.BasicStream os__)
        {
        }

        protected virtual void readImpl__(IceInternal.BasicStream is__)
        {
        }
    }

    public interface ObjectPrx
    {
        bool ice_isA(string id);
        bool ice_isA(string id, Dictionary<string, string> context);
        Identity ice_getIdentity();
        ObjectPrx ice_facet(string facet);
        ObjectPrx ice_oneway();
        ObjectPrx ice_batchOneway();
        ObjectPrx ice_datagram();
        ObjectPrx ice_batchDatagram();
    }

    public interface ObjectDel_
    {
    }

    /// <summary>
    /// Marshalling delegate: requests go through handler__ over a connection.
    /// </summary>
    public class ObjectDelM_ : ObjectDel_
    {
        protected IceInternal.RequestHandler handler__;

        internal void setup(IceInternal.Reference reference)
        {
            handler__ = new IceInternal.RequestHandler(reference);
        }
    }

    /// <summary>
    /// Collocated delegate: the servant lives in an adapter of the same communicator and is called
    /// directly.
    /// </summary>
    public class ObjectDelD_ : ObjectDel_
    {
        private IceInternal.Reference reference_;
        private ObjectAdapter adapter_;

        internal void setup(IceInternal.Reference reference, ObjectAdapter adapter)
        {
            reference_ = reference;
            adapter_ = adapter;
        }

        protected void initCurrent__(ref Current current, string op, OperationMode mode, Dictionary<string, string> context)
        {
            current.adapter = adapter_;
            current.id = reference_.identity;
            current.facet = reference_.facet;
            current.operation = op;
            current.mode = mode;
            current.ctx = context ?? new Dictionary<string, string>();
        }
    }

    public class ObjectPrxHelperBase : ObjectPrx
    {
        public static readonly Dictionary<string, string> emptyContext_ = new Dictionary<string, string>();

        internal IceInternal.Reference reference__;

        public void copyFrom__(ObjectPrx from)
        {
            reference__ = ((ObjectPrxHelperBase)from).reference__;
        }

        protected virtual ObjectDelM_ createDelegateM__()
        {
            return new ObjectDelM_();
        }

        protected virtual ObjectDelD_ createDelegateD__()
        {
            return new ObjectDelD_();
        }

        /// <summary>
        /// A new delegate is built on every call here, and the ajax argument is ignored; Ice keeps
        /// a delegate cached on the proxy instead.
        /// </summary>
        protected ObjectDel_ getDelegate__(bool ajax)
        {
            ObjectAdapter adapter = reference__.collocatedAdapter();
            if(adapter != null)
            {
                ObjectDelD_ d = createDelegateD__();
                d.setup(reference__, adapter);
                return d;
            }
            ObjectDelM_ m = createDelegateM__();
            m.setup(reference__);
            return m;
        }

        /// <summary>
        /// This stand-in makes no retries: every failure reaches the caller.
        /// </summary>
        protected void handleException__(ObjectDel_ del, LocalException ex, bool sleep, ref int cnt, Instrumentation.InvocationObserver observer)
        {
            throw ex;
        }

        protected void handleExceptionWrapper__(ObjectDel_ del, IceInternal.LocalExceptionWrapper ex, Instrumentation.InvocationObserver observer)
        {
            // Here the wrapped exception is always rethrown; in Ice, a wrapper whose retry flag is
            // set leads to the request being sent again.
            throw ex.get();
        }

        protected void checkTwowayOnly__(string name)
        {
            if(reference__.oneway)
            {
                throw new TwowayOnlyException(name);
            }
        }

        protected void checkAsyncTwowayOnly__(string name)
        {
            if(reference__.oneway)
            {
                throw new System.ArgumentException("`" + name + "' can only be called with a twoway proxy");
            }
        }

        protected void end__(AsyncResult r, string operation)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, operation);
            if(!outAsync.wait__())
            {
                outAsync.throwUserException__();
            }
        }

        public bool ice_isA(string id)
        {
            return ice_isA(id, null);
        }

        public bool ice_isA(string id, Dictionary<string, string> context)
        {
            IceInternal.BasicStream is__ = invoke__("ice_isA", OperationMode.Nonmutating, context, delegate(IceInternal.BasicStream os__)
            {
                os__.writeString(id);
            });
            return is__.readBool();
        }

        /// <summary>
        /// A twoway call for the stand-in's own proxies: writes the parameters, sends, throws a
        /// user exception of the reply, and returns the stream of the results.
        /// </summary>
        protected internal IceInternal.BasicStream invoke__(string operation, OperationMode mode, Dictionary<string, string> context, System.Action<IceInternal.BasicStream> write)
        {
            IceInternal.Outgoing og = new IceInternal.RequestHandler(reference__.changeOneway(false)).getOutgoing(operation, mode, context, null);
            write(og.startWriteParams(FormatType.DefaultFormat));
            if(!og.invoke())
            {
                og.throwUserException();
            }
            return og.startReadParams();
        }

        public Identity ice_getIdentity()
        {
            return reference__.identity;
        }

        private ObjectPrx newProxy(IceInternal.Reference reference)
        {
            ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
            proxy.reference__ = reference;
            return proxy;
        }

        public ObjectPrx ice_facet(string facet)
        {
            return newProxy(reference__.changeFacet(facet));
        }

        /// <summary>
        /// Batch and datagram proxies are plain oneway proxies here.
        /// </summary>
        public ObjectPrx ice_oneway()
        {
            return newProxy(reference__.changeOneway(true));
        }

        /// <summary>
        /// Requests through these proxies go out at once over TCP here; in Ice, batch requests wait
        /// in a queue until flushed, and datagram requests travel over UDP.
        /// </summary>
        public ObjectPrx ice_batchOneway()
        {
            return ice_oneway();
        }

        public ObjectPrx ice_datagram()
        {
            return ice_oneway();
        }

        public ObjectPrx ice_batchDatagram()
        {
            return ice_oneway();
        }

        public override string ToString()
        {
            return reference__.ToString();
        }
    }

    /// <summary>
    /// This RouterPrx has none of the Ice router operations, such as getClientProxy, getServerProxy
    /// or addProxies, and its helper below has no checkedCast or uncheckedCast.
    /// </summary>
    public interface RouterPrx : ObjectPrx
    {
    }

    public sealed class RouterPrxHelper : ObjectPrxHelperBase, RouterPrx
    {
    }

    public interface Properties
    {
        string getProperty(string key);
        void setProperty(string key, string value);
        void load(string file);
    }

    internal sealed class PropertiesI : Properties
    {
        private readonly Dictionary<string, string> properties_ = new Dictionary<string, string>();

        public string getProperty(string key)
        {
            string value;
            return properties_.TryGetValue(key, out value) ? value : "";
        }

        public void setProperty(string key, string value)
        {
            properties_[key] = value;
        }

        /// <summary>
        /// key=value lines; blank lines and lines starting with # are passed over.
        /// </summary>
        public void load(string file)
        {
            // A missing or unreadable file surfaces as the System.IO exception from ReadAllLines;
            // Ice reports it as Ice.FileException.
            foreach(string raw in System.IO.File.ReadAllLines(file))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                // A # counts as a comment only at the start of a trimmed line here, so text after
                // a # later in the line stays part of the value; Ice treats an unescaped #
                // anywhere as the start of a comment and supports escapes, which this parser does
                // not.
                if(line.Length == 0 || line[0] == '#' || eq <= 0)
                {
                    continue;
                }
                setProperty(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
        }
    }

    public class InitializationData
    {
        public Properties properties;
    }

    public static class Util
    {
        public static Properties createProperties()
        {
            return new PropertiesI();
        }

        public static Communicator initialize(InitializationData initData)
        {
            return new Communicator(initData.properties ?? createProperties());
        }

        public static string generateUUID()
        {
            return System.Guid.NewGuid().ToString();
        }
    }

    public class Communicator
    {
        private readonly Properties properties_;
        private readonly Dictionary<string, IceInternal.Connection> connections_ = new Dictionary<string, IceInternal.Connection>();
        internal readonly List<ObjectAdapter> adapters = new List<ObjectAdapter>();
        private bool destroyed_;

        internal Communicator(Properties properties)
        {
            properties_ = properties;
        }

        /// <summary>
        /// "identity" or "category/name", optionally followed by ":tcp -h host -p port".
        /// </summary>
        public ObjectPrx stringToProxy(string str)
        {
            if(string.IsNullOrEmpty(str))
            {
                return null;
            }
            ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
            proxy.reference__ = IceInternal.Reference.parse(this, str);
            return proxy;
        }

        public RouterPrx getDefaultRouter()
        {
            ObjectPrx proxy = stringToProxy(properties_.getProperty("Ice.Default.Router"));
            if(proxy == null)
            {
                return null;
            }
            RouterPrxHelper router = new RouterPrxHelper();
            router.copyFrom__(proxy);
            return router;
        }

        /// <summary>
        /// A second adapter with a name already in use is accepted here, where Ice throws
        /// AlreadyRegisteredException.
        /// </summary>
        public ObjectAdapter createObjectAdapter(string name)
        {
            lock(this)
            {
                if(destroyed_)
                {
                    throw new CommunicatorDestroyedException();
                }
                ObjectAdapter adapter = new ObjectAdapter(this, name, properties_.getProperty(name + ".Endpoints"));
                adapters.Add(adapter);
                return adapter;
            }
        }

        internal IceInternal.Connection getConnection(string host, int port)
        {
            string key = host + ":" + port;
            lock(this)
            {
                if(destroyed_)
                {
                    throw new CommunicatorDestroyedException();
                }
                IceInternal.Connection connection;
                if(!connections_.TryGetValue(key, out connection) || connection.closed)
                {
                    connection = IceInternal.Connection.connect(this, host, port);
                    connections_[key] = connection;
                }
                return connection;
            }
        }

        public void destroy()
        {
            List<IceInternal.Connection> connections;
            List<ObjectAdapter> adapters;
            lock(this)
            {
                destroyed_ = true;
                connections = new List<IceInternal.Connection>(connections_.Values);
                connections_.Clear();
                adapters = new List<ObjectAdapter>(this.adapters);
            }
            foreach(IceInternal.Connection connection in connections)
            {
                connection.close();
            }
            foreach(ObjectAdapter adapter in adapters)
            {
                adapter.destroy();
            }
        }
    }

    /// <summary>
    /// Listens on its endpoint ("tcp -h host [-p port]", any free port without -p) and hands each
    /// request to the servant registered under the request's identity.
    /// </summary>
    public class ObjectAdapter
    {
        private readonly Communicator communicator_;
        private readonly Dictionary<Identity, Object> servants_ = new Dictionary<Identity, Object>();
        private readonly List<IceInternal.Connection> connections_ = new List<IceInternal.Connection>();
        private readonly System.Net.Sockets.TcpListener listener_;
        private bool active_;
        internal readonly string host;
        internal readonly int port;

        internal ObjectAdapter(Communicator communicator, string name, string endpoints)
        {
            communicator_ = communicator;
            IceInternal.Reference.parseEndpoint(endpoints, out host, out port);
            if(host == null)
            {
                host = "127.0.0.1";
            }
            listener_ = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Parse(host), port);
            listener_.Start();
            port = ((System.Net.IPEndPoint)listener_.LocalEndpoint).Port;
        }

        public ObjectPrx add(Object servant, Identity id)
        {
            lock(servants_)
            {
                // A duplicate identity makes Dictionary.Add throw ArgumentException here, where
                // Ice throws AlreadyRegisteredException.
                servants_.Add(id, servant);
            }
            return createProxy(id);
        }

        public ObjectPrx createProxy(Identity id)
        {
            ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
            proxy.reference__ = new IceInternal.Reference(communicator_, id, "", host, port, false);
            return proxy;
        }

        internal Object find(Identity id)
        {
            lock(servants_)
            {
                Object servant;
                return servants_.TryGetValue(id, out servant) ? servant : null;
            }
        }

        public void activate()
        {
            lock(this)
            {
                if(active_)
                {
                    return;
                }
                active_ = true;
            }
            System.Threading.Thread thread = new System.Threading.Thread(accept);
            thread.IsBackground = true;
            thread.Start();
        }

        private void accept()
        {
            try
            {
                while(true)
                {
                    IceInternal.Connection connection = new IceInternal.Connection(communicator_, this, listener_.AcceptTcpClient());
                    lock(connections_)
                    {
                        connections_.Add(connection);
                    }
                }
            }
            catch(System.Exception)
            {
                // The listener was stopped by destroy.
            }
        }

        public void destroy()
        {
            listener_.Stop();
            lock(connections_)
            {
                foreach(IceInternal.Connection connection in connections_)
                {
                    connection.close();
                }
                connections_.Clear();
            }
        }
    }
}

namespace Ice.Instrumentation
{
    public interface InvocationObserver
    {
        void detach();
        void failed(string exceptionName);
    }
}

namespace IceUtilInternal
{
    public static class StringUtil
    {
        public static readonly System.Collections.Generic.IComparer<string> OrdinalStringComparer = System.StringComparer.Ordinal;
    }

    public static class Arrays
    {
        public static bool Equals(byte[] a, byte[] b)
        {
            return b != null && System.Linq.Enumerable.SequenceEqual(a, b);
        }
    }
}

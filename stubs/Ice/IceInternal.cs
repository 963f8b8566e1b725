// Stand-in for the ZeroC Ice runtime (namespace IceInternal): streams, references, connections and
// the request objects the generated code drives. Only the members its callers use.
//
// Wire format of this stand-in (not the Ice protocol): every message is an int32 length and then
// that many bytes, written with BasicStream.
//   request: byte 0, int request id (0 = oneway, no reply), identity name, identity category,
//            facet, operation, byte mode, context (size, then key/value pairs), parameters
//   reply:   byte 1, int request id, byte status, body
//            status 0 ok (body: out parameters and result), 1 user exception (type id, members),
//            2 object, 3 facet, 4 operation not exist (identity name, category, facet,
//            operation), 5 any other failure (its text)
using System.Collections.Generic;

namespace IceInternal
{
    public class BasicStream
    {
        private readonly System.IO.MemoryStream buf_;
        private readonly System.IO.BinaryWriter w_;
        private readonly System.IO.BinaryReader r_;
        private readonly Ice.Communicator communicator_;

        public BasicStream(Ice.Communicator communicator) : this(communicator, new System.IO.MemoryStream())
        {
        }

        internal BasicStream(Ice.Communicator communicator, byte[] data)
            : this(communicator, new System.IO.MemoryStream(data))
        {
        }

        private BasicStream(Ice.Communicator communicator, System.IO.MemoryStream buf)
        {
            communicator_ = communicator;
            buf_ = buf;
            w_ = new System.IO.BinaryWriter(buf_, System.Text.Encoding.UTF8);
            r_ = new System.IO.BinaryReader(buf_, System.Text.Encoding.UTF8);
        }

        internal byte[] ToArray()
        {
            return buf_.ToArray();
        }

        internal byte[] rest()
        {
            return r_.ReadBytes((int)(buf_.Length - buf_.Position));
        }

        internal void writeBlob(byte[] v)
        {
            w_.Write(v);
        }

        public void writeByte(byte v)
        {
            w_.Write(v);
        }

        public byte readByte()
        {
            return read(r_.ReadByte);
        }

        public void writeBool(bool v)
        {
            w_.Write(v);
        }

        public bool readBool()
        {
            return read(r_.ReadBoolean);
        }

        public void writeInt(int v)
        {
            w_.Write(v);
        }

        public int readInt()
        {
            return read(r_.ReadInt32);
        }

        public void writeDouble(double v)
        {
            w_.Write(v);
        }

        public double readDouble()
        {
            return read(r_.ReadDouble);
        }

        public void writeString(string v)
        {
            w_.Write(v ?? "");
        }

        public string readString()
        {
            return read(r_.ReadString);
        }

        /// <summary>
        /// Every size goes out as a plain four-byte int, unlike the Ice encoding, which writes a
        /// size below 255 as one byte and a larger one as the byte 255 followed by an int.
        /// </summary>
        public void writeSize(int v)
        {
            w_.Write(v);
        }

        public int readSize()
        {
            int sz = readInt();
            if(sz < 0)
            {
                throw new Ice.ProtocolException("negative size");
            }
            return sz;
        }

        /// <summary>
        /// Reads a sequence size and refuses one whose elements, at minSize bytes each, could not
        /// fit in what is left of the stream.
        /// </summary>
        public int readAndCheckSeqSize(int minSize)
        {
            int sz = readSize();
            if((long)sz * minSize > buf_.Length - buf_.Position)
            {
                throw new Ice.ProtocolException("sequence size " + sz + " past the end of the stream");
            }
            return sz;
        }

        /// <summary>
        /// maxValue is ignored, so every enumerator takes four bytes, whereas Ice chooses how an
        /// enumerator is encoded from maxValue or the encoding version.
        /// </summary>
        public void writeEnum(int v, int maxValue)
        {
            writeInt(v);
        }

        public int readEnum(int maxValue)
        {
            int v = readInt();
            if(v < 0 || v > maxValue)
            {
                throw new Ice.ProtocolException("enumerator " + v + " out of range");
            }
            return v;
        }

        public void writeIntSeq(int[] v)
        {
            writeSize(v == null ? 0 : v.Length);
            if(v != null)
            {
                foreach(int i in v)
                {
                    writeInt(i);
                }
            }
        }

        public int[] readIntSeq()
        {
            int[] v = new int[readAndCheckSeqSize(4)];
            for(int i = 0; i < v.Length; i++)
            {
                v[i] = readInt();
            }
            return v;
        }

        public void writeStringSeq(int count, List<string> v)
        {
            writeSize(count);
            for(int i = 0; i < count; i++)
            {
                writeString(v[i]);
            }
        }

        public void writeStringSeq(string[] v)
        {
            writeStringSeq(v == null ? 0 : v.Length, v == null ? null : new List<string>(v));
        }

        public void readStringSeq(out List<string> v)
        {
            int sz = readAndCheckSeqSize(1);
            v = new List<string>(sz);
            for(int i = 0; i < sz; i++)
            {
                v.Add(readString());
            }
        }

        internal void writeStringDict(Dictionary<string, string> v)
        {
            writeSize(v == null ? 0 : v.Count);
            if(v != null)
            {
                foreach(KeyValuePair<string, string> entry in v)
                {
                    writeString(entry.Key);
                    writeString(entry.Value);
                }
            }
        }

        internal Dictionary<string, string> readStringDict()
        {
            Dictionary<string, string> v = new Dictionary<string, string>();
            for(int n = readSize(); n > 0; n--)
            {
                string key = readString();
                v[key] = readString();
            }
            return v;
        }

        public void writeProxy(Ice.ObjectPrx v)
        {
            writeBool(v != null);
            if(v != null)
            {
                ((Ice.ObjectPrxHelperBase)v).reference__.write(this);
            }
        }

        public Ice.ObjectPrx readProxy()
        {
            if(!readBool())
            {
                return null;
            }
            Ice.ObjectPrxHelperBase proxy = new Ice.ObjectPrxHelperBase();
            proxy.reference__ = Reference.read(communicator_, this);
            return proxy;
        }

        /// <summary>
        /// Slices frame class values; no class value crosses the wire in this stand-in, so they
        /// mark nothing.
        /// </summary>
        public void startWriteSlice(string typeId, int compactId, bool last)
        {
        }

        public void endWriteSlice()
        {
        }

        public void startReadSlice()
        {
        }

        public void endReadSlice()
        {
        }

        private static T read<T>(System.Func<T> reader)
        {
            try
            {
                return reader();
            }
            catch(System.IO.EndOfStreamException ex)
            {
                throw new Ice.ProtocolException("read past the end of the stream", ex);
            }
        }
    }

    /// <summary>
    /// What a proxy points at: an identity and facet, and either an endpoint or, without one, the
    /// communicator's default router's endpoint.
    /// </summary>
    public sealed class Reference
    {
        internal readonly Ice.Communicator communicator;
        internal readonly Ice.Identity identity;
        internal readonly string facet;
        internal readonly string host;
        internal readonly int port;
        internal readonly bool oneway;

        internal Reference(Ice.Communicator communicator, Ice.Identity identity, string facet, string host, int port, bool oneway)
        {
            this.communicator = communicator;
            this.identity = identity;
            this.facet = facet;
            this.host = host;
            this.port = port;
            this.oneway = oneway;
        }

        internal static Reference parse(Ice.Communicator communicator, string str)
        {
            int colon = str.IndexOf(':');
            // All text before the first colon, trimmed, becomes the identity. Proxy options such
            // as -f, -o or -t are not parsed here as Ice parses them, so any option ends up in the
            // identity name, and every parsed reference is twoway with the default facet.
            string id = (colon < 0 ? str : str.Substring(0, colon)).Trim();
            int slash = id.IndexOf('/');
            Ice.Identity identity = slash < 0 ? new Ice.Identity(id, "") : new Ice.Identity(id.Substring(slash + 1), id.Substring(0, slash));
            string host = null;
            int port = 0;
            if(colon >= 0)
            {
                parseEndpoint(str.Substring(colon + 1), out host, out port);
                if(host == null || port == 0)
                {
                    // A missing -h or -p gives ProtocolException in this stub; Ice reports a badly
                    // formed endpoint with EndpointParseException instead.
                    throw new Ice.ProtocolException("endpoint of `" + str + "' needs -h and -p");
                }
            }
            return new Reference(communicator, identity, "", host, port, false);
        }

        /// <summary>
        /// "tcp -h host -p port" in any order; other options (such as -t) are passed over.
        /// </summary>
        internal static void parseEndpoint(string endpoint, out string host, out int port)
        {
            host = null;
            port = 0;
            string[] words = (endpoint ?? "").Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            for(int i = 0; i + 1 < words.Length; i++)
            {
                if(words[i] == "-h")
                {
                    host = words[++i];
                }
                else if(words[i] == "-p")
                {
                    port = int.Parse(words[++i]);
                }
            }
        }

        internal Reference changeFacet(string newFacet)
        {
            return new Reference(communicator, identity, newFacet ?? "", host, port, oneway);
        }

        internal Reference changeOneway(bool newOneway)
        {
            return new Reference(communicator, identity, facet, host, port, newOneway);
        }

        internal Connection getConnection()
        {
            if(host != null)
            {
                return communicator.getConnection(host, port);
            }
            Ice.RouterPrx router = communicator.getDefaultRouter();
            if(router == null)
            {
                throw new Ice.NoEndpointException(ToString());
            }
            return ((Ice.ObjectPrxHelperBase)router).reference__.getConnection();
        }

        /// <summary>
        /// The adapter of this communicator that listens on this endpoint and holds the servant,
        /// if any: then calls go straight to the servant.
        /// </summary>
        internal Ice.ObjectAdapter collocatedAdapter()
        {
            lock(communicator)
            {
                foreach(Ice.ObjectAdapter adapter in communicator.adapters)
                {
                    if(adapter.host == host && adapter.port == port && adapter.find(identity) != null)
                    {
                        return adapter;
                    }
                }
            }
            return null;
        }

        internal void write(BasicStream os)
        {
            os.writeString(identity.name);
            os.writeString(identity.category);
            os.writeString(facet);
            os.writeString(host ?? "");
            os.writeInt(port);
            os.writeBool(oneway);
        }

        internal static Reference read(Ice.Communicator communicator, BasicStream s)
        {
            Ice.Identity identity = new Ice.Identity(s.readString(), s.readString());
            string facet = s.readString();
            string host = s.readString();
            int port = s.readInt();
            return new Reference(communicator, identity, facet, host.Length == 0 ? null : host, port, s.readBool());
        }

        public override string ToString()
        {
            return identity + (host == null ? "" : ":tcp -h " + host + " -p " + port);
        }
    }

    /// <summary>
    /// One TCP connection. The client side sends requests and waits for their replies; the side an
    /// adapter accepted dispatches requests to its servants, one after another in arrival order.
    /// </summary>
    public sealed class Connection
    {
        private sealed class Reply
        {
            internal byte status;
            internal BasicStream body;
            internal Ice.LocalException exception;
            internal bool done;
        }

        private readonly Ice.Communicator communicator_;
        private readonly Ice.ObjectAdapter adapter_;
        private readonly System.Net.Sockets.TcpClient client_;
        private readonly System.Net.Sockets.NetworkStream stream_;
        private readonly Dictionary<int, Reply> pending_ = new Dictionary<int, Reply>();
        private int nextId_;
        internal volatile bool closed;

        internal Connection(Ice.Communicator communicator, Ice.ObjectAdapter adapter, System.Net.Sockets.TcpClient client)
        {
            communicator_ = communicator;
            adapter_ = adapter;
            client_ = client;
            client_.NoDelay = true;
            stream_ = client.GetStream();
            System.Threading.Thread thread = new System.Threading.Thread(run);
            thread.IsBackground = true;
            thread.Start();
        }

        internal static Connection connect(Ice.Communicator communicator, string host, int port)
        {
            System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient();
            try
            {
                client.Connect(host, port);
            }
            catch(System.Net.Sockets.SocketException ex)
            {
                client.Close();
                if(ex.SocketErrorCode == System.Net.Sockets.SocketError.ConnectionRefused)
                {
                    throw new Ice.ConnectionRefusedException((int)ex.SocketErrorCode, ex);
                }
                throw new Ice.ConnectFailedException((int)ex.SocketErrorCode, ex);
            }
            return new Connection(communicator, null, client);
        }

        internal BasicStream invoke(Reference reference, string operation, Ice.OperationMode mode, Dictionary<string, string> context, byte[] parameters, out byte status)
        {
            Reply reply = null;
            int requestId = 0;
            if(!reference.oneway)
            {
                reply = new Reply();
                lock(pending_)
                {
                    if(closed)
                    {
                        throw new Ice.ConnectionLostException();
                    }
                    requestId = ++nextId_;
                    pending_[requestId] = reply;
                }
            }
            BasicStream os = new BasicStream(communicator_);
            os.writeByte(0);
            os.writeInt(requestId);
            os.writeString(reference.identity.name);
            os.writeString(reference.identity.category);
            os.writeString(reference.facet);
            os.writeString(operation);
            os.writeByte((byte)mode);
            os.writeStringDict(context);
            os.writeBlob(parameters);
            send(os);
            status = 0;
            if(reply == null)
            {
                return null;
            }
            lock(reply)
            {
                while(!reply.done)
                {
                    System.Threading.Monitor.Wait(reply);
                }
            }
            if(reply.exception != null)
            {
                throw reply.exception;
            }
            status = reply.status;
            return reply.body;
        }

        private void send(BasicStream os)
        {
            byte[] data = os.ToArray();
            try
            {
                lock(stream_)
                {
                    stream_.Write(System.BitConverter.GetBytes(data.Length), 0, 4);
                    stream_.Write(data, 0, data.Length);
                }
            }
            catch(System.Exception ex)
            {
                close();
                throw new Ice.ConnectionLostException(ex);
            }
        }

        private byte[] readFully(int count)
        {
            byte[] data = new byte[count];
            for(int off = 0; off < count;)
            {
                int n = stream_.Read(data, off, count - off);
                if(n <= 0)
                {
                    throw new System.IO.EndOfStreamException();
                }
                off += n;
            }
            return data;
        }

        private void run()
        {
            try
            {
                while(true)
                {
                    byte[] data = readFully(System.BitConverter.ToInt32(readFully(4), 0));
                    BasicStream s = new BasicStream(communicator_, data);
                    if(s.readByte() == 0)
                    {
                        dispatch(s);
                    }
                    else
                    {
                        int requestId = s.readInt();
                        Reply reply;
                        lock(pending_)
                        {
                            if(pending_.TryGetValue(requestId, out reply))
                            {
                                pending_.Remove(requestId);
                            }
                        }
                        if(reply != null)
                        {
                            lock(reply)
                            {
                                reply.status = s.readByte();
                                reply.body = s;
                                reply.done = true;
                                System.Threading.Monitor.PulseAll(reply);
                            }
                        }
                    }
                }
            }
            catch(System.Exception)
            {
                close();
            }
        }

        private void dispatch(BasicStream s)
        {
            int requestId = s.readInt();
            Ice.Current current = new Ice.Current();
            current.adapter = adapter_;
            current.id = new Ice.Identity(s.readString(), s.readString());
            current.facet = s.readString();
            current.operation = s.readString();
            current.mode = (Ice.OperationMode)s.readByte();
            current.ctx = s.readStringDict();
            Incoming inS = new Incoming(communicator_, s);
            BasicStream os = new BasicStream(communicator_);
            os.writeByte(1);
            os.writeInt(requestId);
            try
            {
                Ice.Object servant = adapter_ == null ? null : adapter_.find(current.id);
                if(servant == null)
                {
                    throw new Ice.ObjectNotExistException(current.id, current.facet, current.operation);
                }
                // Any non-empty facet is refused, so servants here can be reached only through the
                // default facet, while an Ice adapter can hold and dispatch to facets of an
                // object.
                if(current.facet.Length > 0)
                {
                    throw new Ice.FacetNotExistException(current.id, current.facet, current.operation);
                }
                servant.dispatch__(inS, current);
                os.writeByte(0);
                os.writeBlob(inS.os.ToArray());
            }
            catch(Ice.RequestFailedException ex)
            {
                os.writeByte((byte)(ex is Ice.ObjectNotExistException ? 2 : ex is Ice.FacetNotExistException ? 3 : 4));
                os.writeString(ex.id.name);
                os.writeString(ex.id.category);
                os.writeString(ex.facet);
                os.writeString(ex.operation);
            }
            catch(Ice.UserException ex)
            {
                os.writeByte(1);
                os.writeString(ex.ice_name());
                ex.write__(os);
            }
            catch(System.Exception ex)
            {
                os.writeByte(5);
                os.writeString(ex.ToString());
            }
            if(requestId != 0)
            {
                send(os);
            }
        }

        internal void close()
        {
            List<Reply> failed;
            lock(pending_)
            {
                if(closed)
                {
                    return;
                }
                closed = true;
                failed = new List<Reply>(pending_.Values);
                pending_.Clear();
            }
            client_.Close();
            foreach(Reply reply in failed)
            {
                lock(reply)
                {
                    reply.exception = new Ice.ConnectionLostException();
                    reply.done = true;
                    System.Threading.Monitor.PulseAll(reply);
                }
            }
        }
    }

    public sealed class RequestHandler
    {
        private readonly Reference reference_;

        internal RequestHandler(Reference reference)
        {
            reference_ = reference;
        }

        public Outgoing getOutgoing(string operation, Ice.OperationMode mode, Dictionary<string, string> context, Ice.Instrumentation.InvocationObserver observer)
        {
            return new Outgoing(reference_, operation, mode, context);
        }

        public void reclaimOutgoing(Outgoing og)
        {
        }
    }

    /// <summary>
    /// One request: its parameters are written into os_, invoke sends it and, for a twoway proxy,
    /// waits for the reply.
    /// </summary>
    public sealed class Outgoing
    {
        private readonly Reference reference_;
        private readonly string operation_;
        private readonly Ice.OperationMode mode_;
        private readonly Dictionary<string, string> context_;
        private readonly BasicStream os_;
        private BasicStream is_;

        internal Outgoing(Reference reference, string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            reference_ = reference;
            operation_ = operation;
            mode_ = mode;
            context_ = context;
            os_ = new BasicStream(reference.communicator);
        }

        public BasicStream startWriteParams(Ice.FormatType format)
        {
            return os_;
        }

        public void endWriteParams()
        {
        }

        public void writeEmptyParams()
        {
        }

        public void abort(Ice.LocalException ex)
        {
            throw ex;
        }

        /// <summary>
        /// True when the request succeeded (or went oneway), false when the reply carries a user
        /// exception; any other failure is thrown.
        /// </summary>
        public bool invoke()
        {
            byte status;
            is_ = reference_.getConnection().invoke(reference_, operation_, mode_, context_, os_.ToArray(), out status);
            switch(status)
            {
                case 0:
                    return true;
                case 1:
                    return false;
                case 2:
                case 3:
                case 4:
                    Ice.Identity id = new Ice.Identity(is_.readString(), is_.readString());
                    string facet = is_.readString();
                    string operation = is_.readString();
                    if(status == 2)
                    {
                        throw new Ice.ObjectNotExistException(id, facet, operation);
                    }
                    if(status == 3)
                    {
                        throw new Ice.FacetNotExistException(id, facet, operation);
                    }
                    throw new Ice.OperationNotExistException(id, facet, operation);
                default:
                    throw new Ice.UnknownException(is_.readString());
            }
        }

        public bool hasResponse()
        {
            return is_ != null;
        }

        /// <summary>
        /// Rebuilds the user exception of the reply from its type id ("::IceStorm::NoSuchTopic"
        /// is the class IceStorm.NoSuchTopic) and throws it.
        /// </summary>
        public void throwUserException()
        {
            string typeName = is_.readString().Replace("::", ".");
            foreach(System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                System.Type type = assembly.GetType(typeName);
                if(type != null && typeof(Ice.UserException).IsAssignableFrom(type))
                {
                    Ice.UserException ex = (Ice.UserException)System.Activator.CreateInstance(type);
                    ex.read__(is_);
                    throw ex;
                }
            }
            throw new Ice.UnknownUserException(typeName, null);
        }

        public BasicStream startReadParams()
        {
            return is_;
        }

        public void endReadParams()
        {
        }

        public void readEmptyParams()
        {
        }
    }

    /// <summary>
    /// The server side of one request: parameters to read, results to write.
    /// </summary>
    public sealed class Incoming
    {
        private readonly BasicStream is_;
        internal readonly BasicStream os;

        internal Incoming(Ice.Communicator communicator, BasicStream parameters)
        {
            is_ = parameters;
            os = new BasicStream(communicator);
        }

        public BasicStream startReadParams()
        {
            return is_;
        }

        public void endReadParams()
        {
        }

        public void readEmptyParams()
        {
        }

        public BasicStream startWriteParams__(Ice.FormatType format)
        {
            return os;
        }

        public void endWriteParams__(bool ok)
        {
        }

        public void writeEmptyParams__()
        {
        }
    }

    /// <summary>
    /// A collocated call: the servant is taken from the adapter named in the Current.
    /// </summary>
    public sealed class Direct
    {
        public delegate Ice.DispatchStatus RunDelegate(Ice.Object target);

        private readonly RunDelegate run_;
        private readonly Ice.Object servant_;

        public Direct(Ice.Current current, RunDelegate run)
        {
            run_ = run;
            servant_ = current.adapter.find(current.id);
            if(servant_ == null)
            {
                throw new Ice.ObjectNotExistException(current.id, current.facet, current.operation);
            }
            // As in dispatch, a non-empty facet always fails here, unlike Ice, where an adapter
            // can hold facets.
            if(current.facet.Length > 0)
            {
                throw new Ice.FacetNotExistException(current.id, current.facet, current.operation);
            }
        }

        public Ice.Object getServant()
        {
            return servant_;
        }

        public Ice.DispatchStatus run(Ice.Object target)
        {
            return run_(target);
        }

        public void destroy()
        {
        }
    }

    public class LocalExceptionWrapper : System.Exception
    {
        private readonly Ice.LocalException ex_;

        /// <summary>
        /// retry is dropped in this stub, whereas the Ice class keeps it and reports it through
        /// retry().
        /// </summary>
        public LocalExceptionWrapper(Ice.LocalException ex, bool retry)
        {
            ex_ = ex;
        }

        public Ice.LocalException get()
        {
            return ex_;
        }

        public static void throwWrapper(System.Exception ex)
        {
            if(ex is Ice.UserException)
            {
                throw new LocalExceptionWrapper(new Ice.UnknownUserException(((Ice.UserException)ex).ice_name(), ex), false);
            }
            if(ex is Ice.LocalException)
            {
                throw new LocalExceptionWrapper((Ice.LocalException)ex, false);
            }
            throw new LocalExceptionWrapper(new Ice.UnknownException(ex.ToString(), ex), false);
        }
    }

    public static class HashUtil
    {
        public static void hashAdd(ref int hashCode, object value)
        {
            hashCode = ((hashCode << 5) + hashCode) ^ (value == null ? 0 : value.GetHashCode());
        }
    }

    /// <summary>
    /// This stand-in has no instrumentation, so there is never an observer.
    /// </summary>
    public static class ObserverHelper
    {
        public static Ice.Instrumentation.InvocationObserver get(Ice.ObjectPrx proxy, string operation, Dictionary<string, string> context)
        {
            return null;
        }
    }

    public delegate void ProxyTwowayCallback<T>(Ice.AsyncResult r, T cb, Ice.ExceptionCallback excb);

    public delegate void ProxyOnewayCallback<T>(T cb);

    public class OutgoingAsyncBase
    {
        public static void check__(OutgoingAsync r, Ice.ObjectPrx prx, string operation)
        {
            if(r.getOperation() != operation)
            {
                throw new System.ArgumentException("AsyncResult of `" + r.getOperation() + "' given to end_" + operation);
            }
        }
    }

    /// <summary>
    /// An asynchronous call; this stand-in completes it within send__, then runs the callback.
    /// </summary>
    public class OutgoingAsync : OutgoingAsyncBase, Ice.AsyncResult
    {
        private readonly Ice.ObjectPrxHelperBase proxy_;
        private readonly string operation_;
        private readonly object cookie_;
        private Ice.AsyncCallback callback_;
        private Outgoing og_;
        private Ice.LocalException exception_;
        private bool ok_;
        private bool completed_;

        public OutgoingAsync(Ice.ObjectPrx proxy, string operation, object cookie)
        {
            proxy_ = (Ice.ObjectPrxHelperBase)proxy;
            operation_ = operation;
            cookie_ = cookie;
        }

        public object AsyncState
        {
            get { return cookie_; }
        }

        public string getOperation()
        {
            return operation_;
        }

        public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb)
        {
            callback_ = cb;
            if(completed_)
            {
                cb(this);
            }
        }

        public void prepare__(string operation, Ice.OperationMode mode, Dictionary<string, string> context, bool explicitContext)
        {
            og_ = new RequestHandler(proxy_.reference__).getOutgoing(operation, mode, context, null);
        }

        public BasicStream startWriteParams__(Ice.FormatType format)
        {
            return og_.startWriteParams(format);
        }

        public void endWriteParams__()
        {
        }

        public void writeEmptyParams__()
        {
        }

        public void send__(bool synchronous)
        {
            try
            {
                ok_ = og_.invoke();
            }
            catch(Ice.LocalException ex)
            {
                exception_ = ex;
            }
            complete();
        }

        public void exceptionAsync__(Ice.LocalException ex)
        {
            exception_ = ex;
            complete();
        }

        private void complete()
        {
            completed_ = true;
            if(callback_ != null)
            {
                callback_(this);
            }
        }

        public bool wait__()
        {
            if(exception_ != null)
            {
                throw exception_;
            }
            return ok_;
        }

        public Ice.Instrumentation.InvocationObserver getObserver__()
        {
            return null;
        }

        public void throwUserException__()
        {
            og_.throwUserException();
        }

        public BasicStream startReadParams__()
        {
            return og_.startReadParams();
        }

        public void endReadParams__()
        {
        }
    }

    public class TwowayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        /// <summary>
        /// completed is dropped in this stub, so no typed callback passed through it ever runs. Ice
        /// keeps it and calls it when the request completes.
        /// </summary>
        public TwowayOutgoingAsync(Ice.ObjectPrx proxy, string operation, ProxyTwowayCallback<T> completed, object cookie)
            : base(proxy, operation, cookie)
        {
        }
    }

    public class OnewayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        /// <summary>
        /// completed is dropped here too, so the oneway callback passed in is never run, unlike in
        /// Ice.
        /// </summary>
        public OnewayOutgoingAsync(Ice.ObjectPrx proxy, string operation, ProxyOnewayCallback<T> completed, object cookie)
            : base(proxy, operation, cookie)
        {
        }
    }
}

// Stand-in for the IceStorm client API of ZeroC Ice (topic manager and topic that ReportStart
// subscribes through), with the dispatch side that the stand-in server implements. Written from
// MyClient's calls.
using System.Collections.Generic;

namespace IceStorm
{
    [System.Serializable]
    public class NoSuchTopic : Ice.UserException
    {
        public string name;

        public override string ice_name()
        {
            return "IceStorm::NoSuchTopic";
        }

        public override void write__(IceInternal.BasicStream os__)
        {
            os__.writeString(name);
        }

        public override void read__(IceInternal.BasicStream is__)
        {
            name = is__.readString();
        }
    }

    /// <summary>
    /// TopicExists derives from NoSuchTopic in this stub, so a catch for NoSuchTopic also takes it.
    /// In IceStorm the two are unrelated exceptions, and each has its own name member.
    /// </summary>
    [System.Serializable]
    public class TopicExists : NoSuchTopic
    {
        public override string ice_name()
        {
            return "IceStorm::TopicExists";
        }
    }

    [System.Serializable]
    public class AlreadySubscribed : Ice.UserException
    {
        public override string ice_name()
        {
            return "IceStorm::AlreadySubscribed";
        }
    }

    /// <summary>
    /// Only subscribeAndGetPublisher is declared here. The IceStorm topic proxy also has operations
    /// such as getName, getPublisher, subscribe, unsubscribe and destroy.
    /// </summary>
    public interface TopicPrx : Ice.ObjectPrx
    {
        Ice.ObjectPrx subscribeAndGetPublisher(Dictionary<string, string> theQoS, Ice.ObjectPrx subscriber);
    }

    public interface TopicManagerPrx : Ice.ObjectPrx
    {
        TopicPrx retrieve(string name);
        TopicPrx create(string name);
    }

    public sealed class TopicPrxHelper : Ice.ObjectPrxHelperBase, TopicPrx
    {
        public Ice.ObjectPrx subscribeAndGetPublisher(Dictionary<string, string> theQoS, Ice.ObjectPrx subscriber)
        {
            return invoke__("subscribeAndGetPublisher", Ice.OperationMode.Normal, null, delegate(IceInternal.BasicStream os__)
            {
                os__.writeStringDict(theQoS);
                os__.writeProxy(subscriber);
            }).readProxy();
        }
    }

    /// <summary>
    /// Only uncheckedCast is given here, and TopicPrxHelper has no cast at all. The IceStorm
    /// helpers also offer checkedCast, and the topic manager also offers retrieveAll.
    /// </summary>
    public sealed class TopicManagerPrxHelper : Ice.ObjectPrxHelperBase, TopicManagerPrx
    {
        public static TopicManagerPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            TopicManagerPrxHelper helper = new TopicManagerPrxHelper();
            helper.copyFrom__(b);
            return helper;
        }

        public TopicPrx retrieve(string name)
        {
            return topic("retrieve", name);
        }

        public TopicPrx create(string name)
        {
            return topic("create", name);
        }

        private TopicPrx topic(string operation, string name)
        {
            Ice.ObjectPrx proxy = invoke__(operation, Ice.OperationMode.Normal, null, delegate(IceInternal.BasicStream os__)
            {
                os__.writeString(name);
            }).readProxy();
            if(proxy == null)
            {
                return null;
            }
            TopicPrxHelper helper = new TopicPrxHelper();
            helper.copyFrom__(proxy);
            return helper;
        }
    }

    public abstract class TopicManagerDisp_ : Ice.ObjectImpl
    {
        public abstract Ice.ObjectPrx retrieve(string name, Ice.Current current__);

        public abstract Ice.ObjectPrx create(string name, Ice.Current current__);

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            if(current__.operation != "retrieve" && current__.operation != "create")
            {
                return base.dispatch__(inS__, current__);
            }
            string name = inS__.startReadParams().readString();
            Ice.ObjectPrx topic = current__.operation == "retrieve" ? retrieve(name, current__) : create(name, current__);
            inS__.startWriteParams__(Ice.FormatType.DefaultFormat).writeProxy(topic);
            return Ice.DispatchStatus.DispatchOK;
        }
    }

    public abstract class TopicDisp_ : Ice.ObjectImpl
    {
        public abstract Ice.ObjectPrx subscribeAndGetPublisher(Dictionary<string, string> theQoS, Ice.ObjectPrx subscriber, Ice.Current current__);

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            if(current__.operation != "subscribeAndGetPublisher")
            {
                return base.dispatch__(inS__, current__);
            }
            IceInternal.BasicStream is__ = inS__.startReadParams();
            Dictionary<string, string> qos = is__.readStringDict();
            Ice.ObjectPrx publisher = subscribeAndGetPublisher(qos, is__.readProxy(), current__);
            inS__.startWriteParams__(Ice.FormatType.DefaultFormat).writeProxy(publisher);
            return Ice.DispatchStatus.DispatchOK;
        }
    }
}

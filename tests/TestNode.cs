using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using W3C.Soap;
using Xunit;

// The tests share one node and the program folder's EZStepper.xml, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EZStepper.Tests
{
    /// <summary>
    /// Starts services as the program does, and waits for answers.
    /// </summary>
    internal static class TestNode
    {
        /// <summary>
        /// Creates the service of the contract through the node's constructor service; its URI.
        /// </summary>
        public static string Create(string contract)
        {
            object answer = CreateAnswer(contract);
            Assert.IsType<CreateResponse>(answer);
            return ((CreateResponse)answer).Service;
        }

        public static object CreateAnswer(string contract)
        {
            DssEnvironment.Initialize();
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            DssEnvironment.ConstructorPort.Post(new Create(new ServiceInfoType(contract, null), response));
            return Answer(response);
        }

        /// <summary>
        /// Subscribes a port of the test's own to the service, as a consumer would.
        /// </summary>
        public static void SubscribeTo<TSubscribe>(IPort mainPort, IPort notificationPort)
            where TSubscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>, new()
        {
            TSubscribe subscribe = new TSubscribe();
            subscribe.Body = new SubscribeRequestType();
            subscribe.NotificationPort = notificationPort;
            mainPort.PostUnknownType(subscribe);
            Assert.IsType<SubscribeResponseType>(Answer(subscribe.ResponsePort));
        }

        /// <summary>
        /// The first message on either port, or null after the time.
        /// </summary>
        public static object Answer<T0, T1>(PortSet<T0, T1> port, int milliseconds = 10000)
        {
            object result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            DssEnvironment.Activate(Arbiter.Choice(port,
                delegate(T0 first) { result = first; done.Set(); },
                delegate(T1 second) { result = second; done.Set(); }));
            done.WaitOne(milliseconds);
            return result;
        }
    }
}

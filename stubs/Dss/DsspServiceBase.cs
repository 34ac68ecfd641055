// Stand-in of the runtime's service base class (Microsoft.Dss.ServiceModel.DsspServiceBase), which no
// registry serves: handler binding, exclusive and concurrent handlers, faults, subscriptions, logging.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Dss.ServiceModel.DsspServiceBase
{
    /// <summary>
    /// A service: its main-port handlers run exclusive ones one at a time and never beside a
    /// concurrent one; an exclusive iterator stays exclusive across its yields.
    /// </summary>
    public class DsspServiceBase
    {
        private readonly ServiceInfoType _serviceInfo = new ServiceInfoType();
        private readonly List<ITask> _activated = new List<ITask>();
        private readonly Queue<KeyValuePair<bool, Handler<Action>>> _pending = new Queue<KeyValuePair<bool, Handler<Action>>>();
        private int _concurrentRunning;
        private bool _exclusiveRunning;
        internal PortSet MainPort;

        public DsspServiceBase(DsspServiceCreationPort creationPort)
        {
        }

        public ServiceInfoType ServiceInfo
        {
            get { return _serviceInfo; }
        }

        internal void StartService()
        {
            Start();
        }

        /// <summary>
        /// Binds the handlers and the default lookup and drop, and enters the directory.
        /// </summary>
        protected virtual void Start()
        {
            ActivateDsspOperationHandlers();
            Bind(typeof(DsspDefaultLookup), false, delegate(DsspOperation op, Action done) { DefaultLookupHandler((DsspDefaultLookup)op); done(); });
            Bind(typeof(DsspDefaultDrop), true, delegate(DsspOperation op, Action done) { DefaultDropHandler((DsspDefaultDrop)op); done(); });
            DirectoryInsert();
        }

        /// <summary>
        /// Binds each [ServiceHandler] method to the main-port port of its parameter type.
        /// </summary>
        protected void ActivateDsspOperationHandlers()
        {
            for (Type type = GetType(); type != typeof(DsspServiceBase); type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    ServiceHandlerAttribute attribute = (ServiceHandlerAttribute)Attribute.GetCustomAttribute(method, typeof(ServiceHandlerAttribute));
                    if (attribute != null && method.GetParameters().Length == 1 && method.GetBaseDefinition() == method)
                    {
                        MethodInfo handler = method;
                        Bind(method.GetParameters()[0].ParameterType, attribute.Behavior != ServiceHandlerBehavior.Concurrent,
                            delegate(DsspOperation op, Action done) { RunHandler(handler, op, done); });
                    }
                }
            }
        }

        private void Bind(Type operationType, bool exclusive, Action<DsspOperation, Action> handler)
        {
            int index = Array.IndexOf(MainPort.Types, operationType);
            if (index < 0)
            {
                return;
            }
            Receiver receiver = new Receiver(true, (IReceivePort)MainPort.Ports[index], delegate(object op)
            {
                Enqueue(exclusive, delegate(Action done) { handler((DsspOperation)op, done); });
            });
            receiver.Inline = true;
            Activate(receiver);
        }

        /// <summary>
        /// Runs a handler, and an iterator to each yield, resuming after the yielded task's handler;
        /// done is called when the handler has ended.
        /// </summary>
        private void RunHandler(MethodInfo method, DsspOperation op, Action done)
        {
            ISubscription subscription = op as ISubscription;
            if (subscription != null && op.BodyObject is SubscribeRequestType)
            {
                ((SubscribeRequestType)op.BodyObject).NotificationPort = subscription.NotificationPort;
            }
            object result;
            try
            {
                result = method.Invoke(this, new object[] { op });
            }
            catch (TargetInvocationException e)
            {
                Fail(op, e.InnerException);
                done();
                return;
            }
            IEnumerator<ITask> iterator = result as IEnumerator<ITask>;
            if (iterator == null)
            {
                done();
                return;
            }
            Step(iterator, op, null, done);
        }

        private void Step(IEnumerator<ITask> iterator, DsspOperation op, Exception error, Action done)
        {
            bool more = false;
            if (error == null)
            {
                try
                {
                    more = iterator.MoveNext();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }
            if (error != null)
            {
                Fail(op, error);
            }
            if (error != null || !more)
            {
                done();
                return;
            }
            ((IActivatable)iterator.Current).Activate(delegate(Exception e) { Step(iterator, op, e, done); });
        }

        private void Fail(DsspOperation op, Exception error)
        {
            LogInfo("Handler of " + op.GetType().Name + " failed: " + error);
            op.ResponsePortSet.TryPostUnknownType(Fault.FromException(error));
        }

        private void Enqueue(bool exclusive, Handler<Action> work)
        {
            lock (_pending)
            {
                _pending.Enqueue(new KeyValuePair<bool, Handler<Action>>(exclusive, work));
            }
            Schedule();
        }

        /// <summary>
        /// Starts waiting handlers in order while the exclusive rule allows.
        /// </summary>
        private void Schedule()
        {
            List<KeyValuePair<bool, Handler<Action>>> start = new List<KeyValuePair<bool, Handler<Action>>>();
            lock (_pending)
            {
                while (_pending.Count > 0 && !_exclusiveRunning)
                {
                    bool exclusive = _pending.Peek().Key;
                    if (exclusive && _concurrentRunning > 0)
                    {
                        break;
                    }
                    start.Add(_pending.Dequeue());
                    if (exclusive)
                    {
                        _exclusiveRunning = true;
                    }
                    else
                    {
                        _concurrentRunning++;
                    }
                }
            }
            foreach (KeyValuePair<bool, Handler<Action>> work in start)
            {
                bool exclusive = work.Key;
                Handler<Action> handler = work.Value;
                ThreadPool.QueueUserWorkItem(delegate(object state)
                {
                    handler(delegate
                    {
                        lock (_pending)
                        {
                            if (exclusive)
                            {
                                _exclusiveRunning = false;
                            }
                            else
                            {
                                _concurrentRunning--;
                            }
                        }
                        Schedule();
                    });
                });
            }
        }

        /// <summary>
        /// Activates tasks that live as long as the service.
        /// </summary>
        protected void Activate(params ITask[] tasks)
        {
            lock (_activated)
            {
                _activated.AddRange(tasks);
            }
            foreach (ITask task in tasks)
            {
                ((IActivatable)task).Activate(null);
            }
        }

        protected void DirectoryInsert()
        {
            DssEnvironment.DirectoryInsert(this);
        }

        protected void DefaultLookupHandler(DsspDefaultLookup lookup)
        {
            // The answer carries only the service URI in this stub; in DSS the default lookup
            // answers with the service's full info, including its contract.
            LookupResponse response = new LookupResponse();
            response.Service = _serviceInfo.Service;
            lookup.ResponsePort.Post(response);
        }

        /// <summary>
        /// Answers the drop, leaves the directory and stops taking messages.
        /// </summary>
        protected void DefaultDropHandler(DsspDefaultDrop drop)
        {
            DssEnvironment.DirectoryRemove(this);
            lock (_activated)
            {
                foreach (ITask task in _activated)
                {
                    ((IActivatable)task).Deactivate();
                }
                _activated.Clear();
            }
            drop.ResponsePort.Post(DefaultDropResponseType.Instance);
        }

        protected T ServiceForwarder<T>(string uri) where T : PortSet, new()
        {
            return DssEnvironment.ServiceForwarder<T>(uri);
        }

        /// <summary>
        /// Records the subscriber's notification port and answers the subscription.
        /// </summary>
        protected void SubscribeHelper(SubscriptionManagerPort submgr, SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort)
        {
            // This stub keeps the subscriber in an in-process list and answers at once, and it
            // records nothing when the body or its notification port is null; in DSS the request
            // goes through the subscription manager service, which also keeps any filter given
            // with it.
            if (body != null && body.NotificationPort != null)
            {
                lock (submgr.Subscribers)
                {
                    submgr.Subscribers.Add(body.NotificationPort);
                }
            }
            responsePort.Post(new SubscribeResponseType());
        }

        /// <summary>
        /// Posts the operation to every recorded notification port.
        /// </summary>
        protected void SendNotification<T>(SubscriptionManagerPort submgr, T message)
        {
            // This stub posts every notification to every recorded subscriber, with no filtering;
            // in DSS the subscription manager sends a notification only to the subscribers whose
            // subscription matches it.
            IPort[] subscribers;
            lock (submgr.Subscribers)
            {
                subscribers = submgr.Subscribers.ToArray();
            }
            foreach (IPort subscriber in subscribers)
            {
                subscriber.TryPostUnknownType(message);
            }
        }

        /// <summary>
        /// This stub writes the line straight to the console; in DSS, LogInfo sends the entry to
        /// the node's logging.
        /// </summary>
        protected void LogInfo(string message)
        {
            Console.WriteLine("[" + GetType().Name + " " + _serviceInfo.Service + "] " + message);
        }
    }
}

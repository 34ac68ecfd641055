// Stand-in of the message-passing library (Microsoft.Ccr.Core), which no registry serves: ports that
// queue messages until a receiver takes them, one-time and persistent receivers, and choices.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A handler of one message.
    /// </summary>
    public delegate void Handler<T>(T parameter);

    /// <summary>
    /// A port that takes messages of a type known only at run time.
    /// </summary>
    public interface IPort
    {
        void PostUnknownType(object item);
        bool TryPostUnknownType(object item);
    }

    /// <summary>
    /// Something that can be activated: a receiver or a choice.
    /// </summary>
    public interface ITask
    {
    }

    /// <summary>
    /// Activation of a task. The continuation, where there is one, runs after the handler of the
    /// message that the task took, with the exception that handler threw, or null.
    /// </summary>
    internal interface IActivatable
    {
        void Activate(Action<Exception> continuation);
        void Deactivate();
    }

    internal interface IReceivePort
    {
        Type ItemType { get; }
        void Register(Receiver receiver);
        void Unregister(Receiver receiver);
    }

    /// <summary>
    /// A queue of messages of one type. Post never blocks; a message waits until a receiver takes it.
    /// </summary>
    public class Port<T> : IPort, IReceivePort
    {
        private readonly Queue<T> _items = new Queue<T>();
        private readonly List<Receiver> _receivers = new List<Receiver>();

        public void Post(T item)
        {
            lock (_items)
            {
                _items.Enqueue(item);
            }
            Dispatch();
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        public bool TryPostUnknownType(object item)
        {
            if (!(item is T))
            {
                return false;
            }
            Post((T)item);
            return true;
        }

        /// <summary>
        /// Takes a waiting message, if there is one.
        /// </summary>
        public bool Test(out T item)
        {
            lock (_items)
            {
                if (_items.Count > 0)
                {
                    item = _items.Dequeue();
                    return true;
                }
            }
            item = default(T);
            return false;
        }

        public int ItemCount
        {
            get { lock (_items) { return _items.Count; } }
        }

        Type IReceivePort.ItemType
        {
            get { return typeof(T); }
        }

        void IReceivePort.Register(Receiver receiver)
        {
            lock (_items)
            {
                _receivers.Add(receiver);
            }
            Dispatch();
        }

        void IReceivePort.Unregister(Receiver receiver)
        {
            lock (_items)
            {
                _receivers.Remove(receiver);
            }
        }

        /// <summary>
        /// Hands waiting messages, in order, to the first receiver that may take them. Delivery
        /// happens under the lock, so a persistent receiver sees the messages in the order posted.
        /// </summary>
        private void Dispatch()
        {
            lock (_items)
            {
                while (_items.Count > 0)
                {
                    Receiver taker = null;
                    for (int i = 0; i < _receivers.Count && taker == null; i++)
                    {
                        Receiver receiver = _receivers[i];
                        if (receiver.TryClaim())
                        {
                            taker = receiver;
                            if (!receiver.Persist)
                            {
                                _receivers.RemoveAt(i);
                            }
                        }
                        else if (!receiver.Persist || receiver.Stopped)
                        {
                            // a one-time receiver whose choice another branch has won
                            _receivers.RemoveAt(i);
                            i--;
                        }
                    }
                    if (taker == null)
                    {
                        return;
                    }
                    taker.Deliver(_items.Dequeue());
                }
            }
        }
    }

    /// <summary>
    /// Common part of the port sets: posts each message to the port of its type.
    /// </summary>
    public class PortSet : IPort
    {
        private readonly IPort[] _ports;
        private readonly Type[] _types;

        protected PortSet(Type[] types, IPort[] ports)
        {
            _types = types;
            _ports = ports;
        }

        internal IPort[] Ports
        {
            get { return _ports; }
        }

        internal Type[] Types
        {
            get { return _types; }
        }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item))
            {
                throw new ArgumentException("No port of type " + (item == null ? "null" : item.GetType().FullName));
            }
        }

        public bool TryPostUnknownType(object item)
        {
            if (item == null)
            {
                return false;
            }
            for (int i = 0; i < _types.Length; i++)
            {
                if (_types[i] == item.GetType())
                {
                    _ports[i].PostUnknownType(item);
                    return true;
                }
            }
            for (int i = 0; i < _types.Length; i++)
            {
                if (_types[i].IsInstanceOfType(item))
                {
                    _ports[i].PostUnknownType(item);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Takes messages from one port and runs a handler for each: every message when persistent,
    /// otherwise one. Handlers run on pool threads, or on the posting thread where inline.
    /// </summary>
    public class Receiver : ITask, IActivatable
    {
        private readonly bool _persist;
        private readonly IReceivePort _port;
        private readonly Handler<object> _handler;
        private Arbitration _arbitration;
        private Action<Exception> _continuation;
        private volatile bool _stopped;

        internal bool Inline;

        internal Receiver(bool persist, IReceivePort port, Handler<object> handler)
        {
            _persist = persist;
            _port = port;
            _handler = handler;
            _arbitration = new Arbitration();
        }

        internal bool Persist
        {
            get { return _persist; }
        }

        internal bool Stopped
        {
            get { return _stopped; }
        }

        internal Arbitration Arbitration
        {
            set { _arbitration = value; }
        }

        internal bool TryClaim()
        {
            if (_stopped)
            {
                return false;
            }
            return _persist || _arbitration.TryClaim();
        }

        internal void Deliver(object item)
        {
            if (Inline)
            {
                Run(item);
            }
            else
            {
                ThreadPool.QueueUserWorkItem(delegate(object state) { Run(item); });
            }
        }

        private void Run(object item)
        {
            Exception error = null;
            try
            {
                _handler(item);
            }
            catch (Exception e)
            {
                error = e;
            }
            if (_continuation != null)
            {
                _continuation(error);
            }
            else if (error != null)
            {
                Console.WriteLine("Handler failed: " + error);
            }
        }

        void IActivatable.Activate(Action<Exception> continuation)
        {
            _continuation = continuation;
            _port.Register(this);
        }

        void IActivatable.Deactivate()
        {
            _stopped = true;
            _port.Unregister(this);
        }
    }

    /// <summary>
    /// The flag that lets one-time receivers, and the branches of one choice, take one message.
    /// </summary>
    internal class Arbitration
    {
        private int _claimed;

        public bool TryClaim()
        {
            return Interlocked.CompareExchange(ref _claimed, 1, 0) == 0;
        }
    }

    /// <summary>
    /// The first message on any of its branches runs that branch; the other branches are dropped.
    /// </summary>
    public class Choice : ITask, IActivatable
    {
        private readonly Receiver[] _branches;

        internal Choice(params Receiver[] branches)
        {
            _branches = branches;
            Arbitration arbitration = new Arbitration();
            foreach (Receiver branch in branches)
            {
                branch.Arbitration = arbitration;
            }
        }

        void IActivatable.Activate(Action<Exception> continuation)
        {
            foreach (IActivatable branch in _branches)
            {
                branch.Activate(continuation);
            }
        }

        void IActivatable.Deactivate()
        {
            foreach (IActivatable branch in _branches)
            {
                branch.Deactivate();
            }
        }
    }

    /// <summary>
    /// Builds receivers and choices.
    /// </summary>
    public static class Arbiter
    {
        public static Receiver Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver(persist, port, delegate(object item) { handler((T)item); });
        }

        public static Choice Choice<T0, T1>(PortSet<T0, T1> resultPort, Handler<T0> handler0, Handler<T1> handler1)
        {
            return new Choice(Receive(false, resultPort.P0, handler0), Receive(false, resultPort.P1, handler1));
        }

        /// <summary>
        /// Activates tasks that no service owns.
        /// </summary>
        internal static void Activate(params ITask[] tasks)
        {
            foreach (ITask task in tasks)
            {
                ((IActivatable)task).Activate(null);
            }
        }

        /// <summary>
        /// One choice over every port of a port set, whatever their types.
        /// </summary>
        internal static Choice ChoiceOfAll(PortSet portSet, Handler<object> handler)
        {
            Receiver[] branches = new Receiver[portSet.Ports.Length];
            for (int i = 0; i < branches.Length; i++)
            {
                branches[i] = new Receiver(false, (IReceivePort)portSet.Ports[i], handler);
            }
            return new Choice(branches);
        }
    }
}

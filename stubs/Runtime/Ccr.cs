// Stand-in for the Concurrency and Coordination Runtime (Microsoft.Ccr.Core) that the services are
// written for: ports, receivers, choices, interleaves and iterators, with only the members the
// project calls. Handlers run on the thread pool; an Interleave lets exclusive handlers run alone
// and concurrent ones in parallel, and an iterator handler keeps its place until it ends.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Ccr.Core
{
    public interface ITask
    {
    }

    public interface IPort
    {
        void PostUnknownType(object item);
    }

    public interface IPortSet : IPort
    {
    }

    public delegate void Handler<T>(T parameter);
    public delegate IEnumerator<ITask> IteratorHandler();
    public delegate IEnumerator<ITask> IteratorHandler<T>(T parameter);

    public class SuccessResult
    {
        public static readonly SuccessResult Instance = new SuccessResult();
    }

    /// <summary>Something that waits on a port: offered each message, it takes it or lets it pass.</summary>
    internal abstract class PortListener<T>
    {
        /// <summary>Called under the port's lock; returns true when the message is taken.</summary>
        internal abstract bool Offer(T item, out bool remove);
    }

    internal sealed class DelegateListener<T> : PortListener<T>
    {
        readonly Func<T, bool> _offer;
        readonly bool _persist;
        internal DelegateListener(Func<T, bool> offer, bool persist) { _offer = offer; _persist = persist; }
        internal override bool Offer(T item, out bool remove)
        {
            bool taken = _offer(item);
            remove = !_persist && taken;
            return taken;
        }
    }

    public class Port<T> : IPort
    {
        readonly object _sync = new object();
        readonly Queue<T> _items = new Queue<T>();
        readonly List<PortListener<T>> _listeners = new List<PortListener<T>>();

        public virtual void Post(T item)
        {
            lock (_sync)
            {
                if (!Deliver(item))
                    _items.Enqueue(item);
            }
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        bool Deliver(T item)
        {
            for (int i = 0; i < _listeners.Count; i++)
            {
                bool remove;
                bool taken = _listeners[i].Offer(item, out remove);
                if (remove || (!taken && IsSpent(_listeners[i])))
                {
                    _listeners.RemoveAt(i);
                    i--;
                }
                if (taken)
                    return true;
            }
            return false;
        }

        static bool IsSpent(PortListener<T> listener)
        {
            ChoiceListener<T> c = listener as ChoiceListener<T>;
            return c != null && c.Spent;
        }

        internal void Register(PortListener<T> listener)
        {
            lock (_sync)
            {
                while (_items.Count > 0)
                {
                    bool remove;
                    if (!listener.Offer(_items.Peek(), out remove))
                        break;
                    _items.Dequeue();
                    if (remove)
                        return;
                }
                _listeners.Add(listener);
            }
        }
    }

    /// <summary>The common part of every PortSet: one Port per type argument.</summary>
    public class PortSet : IPortSet
    {
        internal readonly Type[] Types;
        internal readonly IPort[] PortArray;

        protected PortSet(params Type[] types)
        {
            Types = types;
            PortArray = new IPort[types.Length];
            for (int i = 0; i < types.Length; i++)
                PortArray[i] = (IPort)Activator.CreateInstance(typeof(Port<>).MakeGenericType(types[i]));
        }

        public ICollection<IPort> Ports
        {
            get { return PortArray; }
        }

        /// <summary>Posts to the port of the item's own type, or else of a type it derives from.</summary>
        public void PostUnknownType(object item)
        {
            IPort port = PortFor(item.GetType());
            if (port == null)
                throw new InvalidOperationException("No port for " + item.GetType().FullName);
            port.PostUnknownType(item);
        }

        internal IPort PortFor(Type type)
        {
            int index = Array.IndexOf(Types, type);
            if (index < 0)
                index = Array.FindIndex(Types, t => t.IsAssignableFrom(type));
            return index < 0 ? null : PortArray[index];
        }

        protected Port<T> P<T>(int index)
        {
            return (Port<T>)PortArray[index];
        }
    }

    /// <summary>What Arbiter.Receive gives: a handler waiting on one port.</summary>
    public abstract class ReceiverTask : ITask
    {
        /// <summary>Each message goes through run, which gets the work and tells when it is done.</summary>
        internal abstract void ActivatePersistent(Action<Action<Action>> run);

        /// <summary>One message at most: the handler runs and then after, unless another branch of the choice won.</summary>
        internal abstract void ActivateOnce(ChoiceState state, Action<Exception> after);
    }

    internal sealed class ChoiceState
    {
        int _fired;
        internal bool TryFire() { return Interlocked.Exchange(ref _fired, 1) == 0; }
        internal bool Fired { get { return _fired != 0; } }
    }

    internal sealed class ChoiceListener<T> : PortListener<T>
    {
        readonly ChoiceState _state;
        readonly Action<T> _fire;
        internal ChoiceListener(ChoiceState state, Action<T> fire) { _state = state; _fire = fire; }
        internal bool Spent { get { return _state.Fired; } }
        internal override bool Offer(T item, out bool remove)
        {
            remove = true;
            if (!_state.TryFire())
                return false;
            _fire(item);
            return true;
        }
    }

    public class Receiver<T> : ReceiverTask
    {
        readonly Port<T> _port;
        readonly Handler<T> _handler;

        internal Receiver(Port<T> port, Handler<T> handler)
        {
            _port = port;
            _handler = handler;
        }

        internal override void ActivatePersistent(Action<Action<Action>> run)
        {
            _port.Register(new DelegateListener<T>(item =>
            {
                run(done =>
                {
                    try { if (_handler != null) _handler(item); }
                    catch (Exception e) { Console.Error.WriteLine("[error] handler: " + e); }
                    finally { done(); }
                });
                return true;
            }, true));
        }

        internal override void ActivateOnce(ChoiceState state, Action<Exception> after)
        {
            _port.Register(new ChoiceListener<T>(state, item => ThreadPool.QueueUserWorkItem(_ =>
            {
                Exception error = null;
                try { if (_handler != null) _handler(item); }
                catch (Exception e) { error = e; }
                after(error);
            })));
        }
    }

    /// <summary>Several receivers of which only the first to get a message runs.</summary>
    public class Choice : ITask
    {
        internal readonly ReceiverTask[] Branches;

        internal Choice(params ReceiverTask[] branches)
        {
            Branches = branches;
        }

        internal void ActivateOnce(Action<Exception> after)
        {
            ChoiceState state = new ChoiceState();
            foreach (ReceiverTask branch in Branches)
                branch.ActivateOnce(state, after);
        }
    }

    public static class Arbiter
    {
        /// <summary>The handler on the port; where the receiver is activated decides how often it runs
        /// (an interleave for every message, a yield or a choice for one), so persist is not kept.</summary>
        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver<T>(port, handler);
        }

        public static Choice Choice<T0, T1>(PortSet<T0, T1> resultPort, Handler<T0> handler0, Handler<T1> handler1)
        {
            return new Choice(new Receiver<T0>(resultPort, handler0), new Receiver<T1>(resultPort, handler1));
        }

        /// <summary>Runs an iterator: each yielded receiver or choice resumes it once it has run.</summary>
        internal static void RunIterator(IEnumerator<ITask> iterator, Action<Exception> done)
        {
            ThreadPool.QueueUserWorkItem(_ => Step(iterator, done, null));
        }

        static void Step(IEnumerator<ITask> iterator, Action<Exception> done, Exception error)
        {
            if (error == null)
            {
                try
                {
                    if (iterator.MoveNext())
                    {
                        ITask task = iterator.Current;
                        Action<Exception> next = e => Step(iterator, done, e);
                        Choice choice = task as Choice;
                        ReceiverTask receiver = task as ReceiverTask;
                        if (choice != null)
                            choice.ActivateOnce(next);
                        else if (receiver != null)
                            receiver.ActivateOnce(new ChoiceState(), next);
                        else
                            ThreadPool.QueueUserWorkItem(__ => next(null));
                        return;
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            }
            try { iterator.Dispose(); } catch { }
            done(error);
        }
    }

    public class TeardownReceiverGroup
    {
        internal readonly ReceiverTask[] Receivers;
        public TeardownReceiverGroup(params ReceiverTask[] receivers) { Receivers = receivers; }
    }

    public class ExclusiveReceiverGroup
    {
        internal readonly ReceiverTask[] Receivers;
        public ExclusiveReceiverGroup(params ReceiverTask[] receivers) { Receivers = receivers; }
    }

    public class ConcurrentReceiverGroup
    {
        internal readonly ReceiverTask[] Receivers;
        public ConcurrentReceiverGroup(params ReceiverTask[] receivers) { Receivers = receivers; }
    }

    /// <summary>
    /// Runs work in the order it arrives: exclusive work alone, concurrent work side by side, and
    /// teardown work alone and last. Work holds its place until it says it is done, so an iterator
    /// stays exclusive across its yields.
    /// </summary>
    public class Interleave
    {
        readonly object _sync = new object();
        readonly Queue<KeyValuePair<int, Action<Action>>> _pending = new Queue<KeyValuePair<int, Action<Action>>>();
        int _concurrent;
        bool _exclusive;
        bool _tornDown;
        readonly TeardownReceiverGroup _teardown;
        readonly ExclusiveReceiverGroup _exclusiveGroup;
        readonly ConcurrentReceiverGroup _concurrentGroup;

        internal const int Concurrent = 0, Exclusive = 1, Teardown = 2;

        public Interleave(TeardownReceiverGroup teardown, ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
        {
            _teardown = teardown;
            _exclusiveGroup = exclusive;
            _concurrentGroup = concurrent;
        }

        internal Interleave() { }

        /// <summary>Activates the other interleave's receivers under this one's rules.</summary>
        public void CombineWith(Interleave other)
        {
            Activate(other._teardown == null ? null : other._teardown.Receivers, Teardown);
            Activate(other._exclusiveGroup == null ? null : other._exclusiveGroup.Receivers, Exclusive);
            Activate(other._concurrentGroup == null ? null : other._concurrentGroup.Receivers, Concurrent);
        }

        internal void Activate()
        {
            CombineWith(this);
        }

        void Activate(ReceiverTask[] receivers, int kind)
        {
            if (receivers == null)
                return;
            foreach (ReceiverTask r in receivers)
                r.ActivatePersistent(work => Enqueue(kind, work));
        }

        /// <summary>Queues work that calls its argument when it is finished.</summary>
        internal void Enqueue(int kind, Action<Action> work)
        {
            lock (_sync)
            {
                if (_tornDown)
                    return;
                _pending.Enqueue(new KeyValuePair<int, Action<Action>>(kind, work));
                Schedule();
            }
        }

        void Schedule()
        {
            while (_pending.Count > 0 && !_tornDown)
            {
                KeyValuePair<int, Action<Action>> next = _pending.Peek();
                if (next.Key == Concurrent)
                {
                    if (_exclusive)
                        return;
                    _concurrent++;
                }
                else
                {
                    if (_exclusive || _concurrent > 0)
                        return;
                    _exclusive = true;
                    if (next.Key == Teardown)
                        _tornDown = true;
                }
                _pending.Dequeue();
                ThreadPool.QueueUserWorkItem(_ => next.Value(() => Done(next.Key)));
            }
        }

        void Done(int kind)
        {
            lock (_sync)
            {
                if (kind == Concurrent)
                    _concurrent--;
                else
                    _exclusive = false;
                Schedule();
            }
        }
    }
}

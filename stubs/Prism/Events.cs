// Stand-in for Prism's Prism.Events: an event aggregator that keeps one event of each type and
// really publishes to its subscribers.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            if (!_events.TryGetValue(typeof(TEventType), out EventBase found))
            {
                found = new TEventType();
                _events.Add(typeof(TEventType), found);
            }
            return (TEventType)found;
        }
    }

    public abstract class EventBase
    {
    }

    public class PubSubEvent : EventBase
    {
        private readonly List<Action> _subscribers = new List<Action>();

        /// <summary>
        /// Holds the action strongly and returns nothing, unlike Prism, which returns a
        /// SubscriptionToken and by default keeps a weak reference.
        /// </summary>
        public void Subscribe(Action action)
        {
            _subscribers.Add(action);
        }

        public void Publish()
        {
            foreach (Action subscriber in _subscribers.ToArray())
            {
                subscriber();
            }
        }
    }
}

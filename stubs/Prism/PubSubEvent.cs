// Stand-in for Prism (Prism.Events), the event aggregator library: an event that hands each published
// payload to the actions subscribed to it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
        private readonly List<Action<TPayload>> _subscribers = new List<Action<TPayload>>();
        public void Subscribe(Action<TPayload> action) => _subscribers.Add(action);
        public void Unsubscribe(Action<TPayload> action) => _subscribers.Remove(action);
        public void Publish(TPayload payload)
        {
            foreach (var action in _subscribers.ToList()) action(payload);
        }
    }
}

// Stands in for Prism (Prism.Events): one shared instance of each event class; subscribers are held weakly.
using System;
using System.Collections.Generic;
using System.Reflection;
using Xamarin.Forms;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : class, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> _events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : class, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out var ev))
                {
                    ev = new TEventType();
                    _events[typeof(TEventType)] = ev;
                }
                return (TEventType)ev;
            }
        }
    }

    /// <summary>
    /// Prism's ThreadOption also has BackgroundThread, which this stub lacks.
    /// </summary>
    public enum ThreadOption
    {
        /// <summary>The handler runs on the thread that publishes.</summary>
        PublisherThread,
        /// <summary>The handler runs on the UI thread.</summary>
        UIThread,
    }

    /// <summary>
    /// Unlike Prism's token, this one is not IDisposable and no Unsubscribe overload takes it, so
    /// it cannot end a subscription.
    /// </summary>
    public class SubscriptionToken
    {
        internal SubscriptionToken()
        {
        }
    }

    public class PubSubEvent<TPayload>
    {
        private sealed class Subscription
        {
            public WeakReference Target;
            public MethodInfo Method;
            public Action<TPayload> StaticAction;
            public ThreadOption ThreadOption;
            public SubscriptionToken Token;

            /// <summary>Null once the subscriber has been collected.</summary>
            public Action<TPayload> GetAction()
            {
                if (StaticAction != null)
                {
                    return StaticAction;
                }
                var target = Target.Target;
                return target == null ? null : (Action<TPayload>)Method.CreateDelegate(typeof(Action<TPayload>), target);
            }
        }

        private readonly List<Subscription> _subscriptions = new List<Subscription>();

        /// <summary>
        /// Only the action and the thread option are taken. Prism's overloads with
        /// keepSubscriberReferenceAlive and a filter are absent here, so every subscriber that has
        /// a target is always held weakly.
        /// </summary>
        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption = ThreadOption.PublisherThread)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            var subscription = new Subscription { ThreadOption = threadOption, Token = new SubscriptionToken() };
            if (action.Target == null)
            {
                subscription.StaticAction = action;
            }
            else
            {
                subscription.Target = new WeakReference(action.Target);
                subscription.Method = action.Method;
            }
            lock (_subscriptions)
            {
                _subscriptions.Add(subscription);
            }
            return subscription.Token;
        }

        public void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.StaticAction != null
                    ? s.StaticAction == subscriber
                    : s.Method == subscriber.Method && ReferenceEquals(s.Target.Target, subscriber.Target));
            }
        }

        public void Publish(TPayload payload)
        {
            var calls = new List<(Action<TPayload> action, ThreadOption option)>();
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.GetAction() == null);
                foreach (var s in _subscriptions)
                {
                    calls.Add((s.GetAction(), s.ThreadOption));
                }
            }
            foreach (var (action, option) in calls)
            {
                if (action == null)
                {
                    continue;
                }
                if (option == ThreadOption.UIThread)
                {
                    Device.BeginInvokeOnMainThread(() => action(payload));
                }
                else
                {
                    action(payload);
                }
            }
        }
    }
}

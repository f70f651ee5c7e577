/*
 * Identifies one event-bus subscription by a fresh random Guid and the event type it was created
 * for.
 */
using System;

namespace TORNERIA.DataUtils.EventBus
{
    public class SubscriptionToken
    {
        internal SubscriptionToken(Type eventItemType)
        {
            Token = Guid.NewGuid();
            EventItemType = eventItemType;
        }
        public Guid Token { get; }
        public Type EventItemType { get; }
    }
}

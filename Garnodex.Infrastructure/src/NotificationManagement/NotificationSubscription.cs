/*
 * Holds one subscription: a weak reference to the subscriber, the category, an optional type or
 * object-id filter, and the handler. NotificationManager reads these to decide on a match and then
 * calls Notify.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;

namespace Garnodex.Infrastructure.NotificationManagement
{
    internal class NotificationSubscription
    {
        /// <summary>
        /// Weak, so the subscription alone does not keep the subscriber from being collected.
        /// </summary>
        private WeakReference _SubscriberReference;
        public NotificationSubscription(
            object subscriber,
            string category,
            NotificationEventHandler handler)
        {
            _SubscriberReference = new WeakReference(subscriber);
            Category = category;
            NotificationEvent += handler;
        }

        public NotificationSubscription(
            object subscriber,
            string category,
            Type objectType,
            NotificationEventHandler handler)
            : this(subscriber, category, handler)
        {
            // Set after the chained constructor runs, so each subscription has at most one of
            // ObjectType and SingleObject.
            ObjectType = objectType;
        }

        public NotificationSubscription(
            object subscriber,
            string category,
            LxId singleObject,
            NotificationEventHandler handler)
            : this(subscriber, category, handler)
        {
            SingleObject = singleObject;
        }

        public event NotificationEventHandler NotificationEvent;

        /// <summary>
        /// Returns null once the subscriber has been collected.
        /// </summary>
        public object Subscriber { get { return IsSubscriberAlive ? _SubscriberReference.Target : null; } }
        public bool IsSubscriberAlive { get { return _SubscriberReference.IsAlive; } }
        public string Category { get; private set; }
        public Type ObjectType { get; private set; }
        public LxId SingleObject { get; private set; }

        public void Notify(object sender, NotificationEventArgs e)
        {
            // The handler is attached in every constructor, so the event has at least one handler
            // here.
            NotificationEvent(sender, e);
        }
    }
}

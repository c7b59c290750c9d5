/*
 * Routes notifications by category from any sender to registered handlers, through one lazily
 * created shared instance that holds the subscription list. Subscribers register for a category,
 * optionally narrowed to a type or to a single object id. Broadcasts wrap their payload in
 * NotificationEventArgs and call each live, matching subscription. Subscriptions hold subscribers
 * weakly, so entries for collected subscribers stay in the list until CleanupSubscriptions removes
 * them.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Infrastructure.NotificationManagement
{
    public class NotificationManager
    {
        #region fields and singleton class management

            private static NotificationManager _Instance;
            private List<NotificationSubscription> Subscriptions;
        public static NotificationManager Instance
            {
                get
                {
                    // Created on first access; every static member goes through this, so all
                    // callers share one subscription list.
                    return _Instance ?? (_Instance = new NotificationManager());
                }
            }

            private NotificationManager()
            {
                Subscriptions = new List<NotificationSubscription>();
            }

        #endregion
        #region subscription



        public static void Subscribe(
            object subscriber,
            string category,
            NotificationEventHandler handler)
        {
            Instance.Subscriptions.Add(new NotificationSubscription(
                subscriber,
                category,
                handler));
        }

        /// <summary>
        /// Narrows the subscription to objects whose runtime type is objectType or derives from it.
        /// </summary>
        public static void Subscribe(
            object subscriber,
            string category,
            Type objectType,
            NotificationEventHandler handler)
        {
            Instance.Subscriptions.Add(new NotificationSubscription(
                subscriber,
                category,
                objectType,
                handler));
        }

        /// <summary>
        /// Narrows the subscription to the object whose Id is this exact LxId instance, because
        /// matching compares references, not values.
        /// </summary>
        public static void Subscribe(
            object subscriber,
            string category,
            LxId singleObject,
            NotificationEventHandler handler)
        {
            Instance.Subscriptions.Add(new NotificationSubscription(
                subscriber,
                category,
                singleObject,
                handler));
        }


        private static void BroadcastNotification(
            object sender,
            string category,
            NotificationEventArgs e)
        {
            Type entityType = e.Object == null ? null : e.Object.GetType();

            // Copying the filtered subscriptions into a new list means a handler that subscribes
            // or unsubscribes during delivery does not change the collection being iterated.
            List<NotificationSubscription> subscriptions =
                (from s in Instance.Subscriptions
                 where s.IsSubscriberAlive && s.Category == category
                 select s).ToList();

            foreach (NotificationSubscription s in subscriptions)
            {
                // A subscription matches in three ways: it has no filter at all, which also
                // catches broadcasts without an object; it holds the same LxId instance as the
                // object's Id; or it has a type filter that the object's type is assignable to.
                // For example, a subscription for a base type receives a derived object, while one
                // for the derived type does not receive a base object.
                if (
                    (s.ObjectType == null && s.SingleObject == null)
                    || (e.Object != null && ReferenceEquals(s.SingleObject, e.Object.Id))
                    || (s.SingleObject == null && s.ObjectType != null && entityType != null && s.ObjectType.IsAssignableFrom(entityType)))
                    s.Notify(sender, e);
            }
        }
        public static void BroadcastNotification(object sender, string category, LxObject obj, object additionalInfo = null)
        {
            BroadcastNotification(sender, category, new NotificationEventArgs(obj, additionalInfo));
        }
        public static void BroadcastNotification(object sender, string category, object additionalInfo = null)
        {
            BroadcastNotification(sender, category, new NotificationEventArgs(additionalInfo));
        }
        private static bool Matches(
            NotificationSubscription subscription,
            object subscriber,
            string category,
            Type objectType,
            LxId singleObject)
        {
            // Only live subscriptions of this exact subscriber instance qualify; the other
            // arguments are extra filters, and null matches anything.
            if (!subscription.IsSubscriberAlive || subscription.Subscriber != subscriber)
                return false;
            if (category != null && subscription.Category != category)
                return false;
            if (objectType != null && subscription.ObjectType != objectType)
                return false;
            if (singleObject != null && !ReferenceEquals(subscription.SingleObject, singleObject))
                return false;

            return true;
        }

        public static void Unsubscribe(
            object subscriber,
            string category = null,
            Type objectType = null,
            LxId singleObject = null)
        {
            // Given only the subscriber, this removes every live subscription of it; subscriptions
            // that are already dead are left for CleanupSubscriptions.
            Instance.Subscriptions.RemoveAll(s =>
                Matches(s, subscriber, category, objectType, singleObject));
        }

        public static bool AnySubscriptions(
            object subscriber,
            string category = null,
            Type objectType = null,
            LxId singleObject = null)
        {
            return Instance.Subscriptions.Any(s =>
                Matches(s, subscriber, category, objectType, singleObject));
        }

        public static void CleanupSubscriptions()
        {
            // Drops entries whose subscriber has been collected; broadcasts skip these entries but
            // never remove them.
            Instance.Subscriptions.RemoveAll(s => !s.IsSubscriberAlive);
        }

        #endregion

    }
}

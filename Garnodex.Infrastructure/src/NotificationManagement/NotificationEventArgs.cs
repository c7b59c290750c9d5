/*
 * Carries a notification's payload: an optional LxObject the notification is about plus arbitrary
 * extra info, both fixed at construction.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;

namespace Garnodex.Infrastructure.NotificationManagement
{
    public class NotificationEventArgs
    {
        public NotificationEventArgs(LxObject obj, object additionalInfo = null)
        {
            Object = obj;
            AdditionalInfo = additionalInfo;
        }
        /// <summary>
        /// With Object left null, NotificationManager delivers this only to subscriptions that have
        /// neither a type nor an object filter.
        /// </summary>
        public NotificationEventArgs(object additionalInfo = null)
            : this(null, additionalInfo)
        {

        }
        public LxObject Object { get; private set; }
        public object AdditionalInfo { get; private set; }
    }
}

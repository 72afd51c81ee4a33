using System;

namespace Daldefen.Common.PF.Events
{
    /// <summary>
    /// Event arguments carrying one value; the value is never null.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        /// <summary>
        /// Gets the notification.
        /// </summary>
        /// <value>
        /// The notification.
        /// </value>
        public T Notification { get; private set; }

        public EventArgs(T notification)
        {
            // Value types always pass this check; only a null reference is rejected.
            Guard.ArgumentNotNull(notification, "notification");

            this.Notification = notification;
        }
    }
}

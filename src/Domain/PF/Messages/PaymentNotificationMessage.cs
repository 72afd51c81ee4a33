using Daldefen.Common;
using Daldefen.Common.PF.Messages;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.PF.Messages
{
    /// <summary>
    /// Wraps a payment notification so it can travel through the pipeline filters.
    /// </summary>
    public class PaymentNotificationMessage : IPipelineMessage
    {
        /// <summary>
        /// Gets the notification.
        /// </summary>
        /// <value>
        /// The notification.
        /// </value>
        public PaymentNotification Notification { get; private set; }

        /// <summary>
        /// A message is never built without a notification.
        /// </summary>
        public PaymentNotificationMessage(PaymentNotification notification)
        {
            Guard.ArgumentNotNull(notification, "notification");

            this.Notification = notification;
        }
    }
}

using Daldefen.Common.Contracts.Notifications;
using Daldefen.Common.PF.Events;

namespace Daldefen.Domain.Notification
{
    /// <summary>
    /// Carries a notification that a notification handler received.
    /// </summary>
    public class NotificationReceivedEventArgs : EventArgs<INotification>
    {
        public NotificationReceivedEventArgs(INotification notification)
            : base(notification)
        {
        }
    }
}

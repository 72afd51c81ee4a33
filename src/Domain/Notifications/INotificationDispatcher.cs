/*
 * Single-method contract that takes an INotification through SendNotification.
 */
using Daldefen.Common.Contracts.Notifications;

namespace Daldefen.Domain.Notifications
{
    public interface INotificationDispatcher
    {
        void SendNotification(INotification notification);
    }
}

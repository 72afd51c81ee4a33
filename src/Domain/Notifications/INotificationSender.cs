/*
 * Two SendMessage overloads, one with a target IPAddress, plus an IsEnabled flag that callers can
 * read.
 */
using System.Net;
using Daldefen.Common.Contracts.Notifications;

namespace Daldefen.Domain.Notifications
{
    public interface INotificationSender
    {
        void SendMessage(INotification notification);
        void SendMessage(INotification notification, IPAddress ipAddress);
        bool IsEnabled { get; }
    }
}

/*
 * Contract pairing Start(port) and Stop with an OnNotificationReceived event carrying
 * NotificationReceivedEventArgs.
 */
using System;
using Daldefen.Domain.Notification;

namespace Daldefen.Domain.Notifications
{
    public interface INotificationHandler
    {
        event EventHandler<NotificationReceivedEventArgs> OnNotificationReceived;

        void Start(int port);
        void Stop();
    }
}

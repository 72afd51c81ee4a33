/*
 * Disposable, named receiver with Connect, Disconnect and IsConnected around
 * SendPaymentNotification, which takes a PaymentNotification.
 */
using System;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Payments
{
    public interface IPaymentNotificationReceiver : IDisposable
    {
        void SendPaymentNotification(PaymentNotification paymentNotification);
        string Name { get; }
        bool IsConnected();
        void Connect();
        void Disconnect();
    }
}

/*
 * Single-method contract that hands a PaymentNotification to Send.
 */
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Notifications
{
    public interface IPaymentNotificationDispatcher
    {
        void Send(PaymentNotification paymentNotification);
    }
}

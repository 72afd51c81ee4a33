/*
 * Persistence contract for payment notifications; Save returns the stored entity.
 */
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface IPaymentNotificationRepository
    {
        PaymentNotification Save(PaymentNotification paymentNotification);
    }
}

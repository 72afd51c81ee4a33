/*
 * Accepts PaymentWorkItem objects through EnqueuePayment and exposes an IsProcessing flag.
 */
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Payments
{
    public interface IPaymentsProcessor
    {
        void EnqueuePayment(PaymentWorkItem paymentsWorkItem);
        bool IsProcessing { get; }
    }
}

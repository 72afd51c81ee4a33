/*
 * Accepts PaymentWorkItem objects via EnqueuePayment and a ManualResetEvent via SetLock.
 */
using System.Threading;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Payments
{
    public interface IRetryProcessor
    {
        void EnqueuePayment(PaymentWorkItem paymentsWorkItem);

        void SetLock(ManualResetEvent resetEvent);
    }
}

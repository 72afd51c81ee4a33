/*
 * Mutable pair of a Payment and a PaymentConfirmation; both properties have setters.
 */
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Payments
{
    public interface IPaymentsProcessingPayload
    {
        Payment Payment { get; set; }
        PaymentConfirmation PaymentConfirmation { get; set; }
    }
}

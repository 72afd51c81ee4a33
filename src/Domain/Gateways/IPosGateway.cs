/*
 * Gateways turn a POS payment into a PaymentConfirmation; contravariant T lets a gateway for a
 * base payment type accept derived ones.
 */
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Gateways
{
    public interface IPosPayment
    {
        decimal TotalPaidAmount { get; }
        Payment Payment { get; }
        PaymentConfirmation PaymentConfirmation { get; }
    }

    public interface IPosPaymentGateway<in T> where T : class, IPosPayment
    {
        PaymentConfirmation MakePayment(T payment);
    }
}

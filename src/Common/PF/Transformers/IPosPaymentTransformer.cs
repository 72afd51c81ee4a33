using Daldefen.Domain.Gateways;
using Daldefen.Domain.PF.Messages;

namespace Daldefen.Common.PF.Transformers
{
    /// <summary>
    /// Builds a POS payment from an incoming payment message.
    /// </summary>
    public interface IPosPaymentTransformer
    {
        /// <summary>
        /// Transforms the specified message number.
        /// </summary>
        /// <param name="paymentMessage">The payment message.</param>
        /// <returns></returns>
        IPosPayment Transform(PaymentMessage paymentMessage);
    }
}

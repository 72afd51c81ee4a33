using Daldefen.Domain.Gateways;

namespace Daldefen.Common.PF.Messages
{
    /// <summary>
    /// Wraps a POS payment so it can travel through the pipeline filters as an IPipelineMessage.
    /// </summary>
    public class PosPipelinePaymentMessage : IPipelineMessage
    {
        /// <summary>
        /// Gets the pos payment.
        /// </summary>
        /// <value>
        /// The pos payment.
        /// </value>
        public IPosPayment PosPayment { get; set; }

        /// <summary>
        /// A message is never built without a payment.
        /// </summary>
        public PosPipelinePaymentMessage(IPosPayment posPayment)
        {
            Guard.ArgumentNotNull(posPayment, "posPayment");

            this.PosPayment = posPayment;
        }

    }
}

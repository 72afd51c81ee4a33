using Daldefen.Common.PF.Messages;
using Daldefen.Domain.Model.Entity;
using Daldefen.Domain.Payments;

namespace Daldefen.Domain.PF.Messages
{
    /// <summary>
    /// Carries a payment and its confirmation through the pipeline filters.
    /// </summary>
    public class PaymentMessage : IPipelineMessage, IPaymentsProcessingPayload
    {
        public Payment Payment { get; set; }
        public PaymentConfirmation PaymentConfirmation { get; set; }
    }
}

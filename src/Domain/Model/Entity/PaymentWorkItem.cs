/*
 * Packages a payment and its current confirmation with a processing delegate and an optional
 * completion callback, so the payment can be run, and run again, as one unit. Process calls the
 * delegate, passes the returned confirmation to the callback and reports whether it succeeded.
 * RetryCount is for callers to keep; Process never changes it.
 */
using System;
using Daldefen.Common;
using Daldefen.Common.Enums;
using Newtonsoft.Json;

namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// Work item representing a payment to be processed
    /// </summary>
    public class PaymentWorkItem : Logable
    {
        #region Private Properties

        private readonly Func<Payment, PaymentConfirmation, PaymentConfirmation> _processPayment;
        private readonly Action<PaymentConfirmation> _onComplete;

        #endregion

        #region Public Properties

        public virtual Payment Payment { get; private set; }
        public int RetryCount { get; set; }
        public virtual PaymentConfirmation Confirmation { get; private set; }

        #endregion

        #region Constructor

        public PaymentWorkItem(Func<Payment, PaymentConfirmation, PaymentConfirmation> processPayment, Action<PaymentConfirmation> onComplete, Payment payment, PaymentConfirmation confirmation)
        {
            Guard.ArgumentNotNull(processPayment, "processPayment");
            Guard.ArgumentNotNull(payment, "payment");
            Guard.ArgumentNotNull(confirmation, "confirmation");

            // onComplete is not guarded, so null is allowed and only means no callback runs.
            _onComplete = onComplete;
            _processPayment = processPayment;
            Payment = payment;
            Confirmation = confirmation;
        }

        #endregion

        #region Public Methods

        public virtual bool Process()
        {
            // The result is not stored back into Confirmation, so each further Process call passes
            // the original confirmation again.
            var result = _processPayment(Payment, Confirmation);

            if(_onComplete != null)
                _onComplete(result);

            // Any status other than Successful returns false, including Pending, Retrying, Failed
            // and Expired.
            return result.Status == PaymentConfirmationStatus.Successful;
        }

        #endregion
    }
}

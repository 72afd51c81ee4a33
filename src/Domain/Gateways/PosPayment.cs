/*
 * Wraps a required payment and its required confirmation and works out, once at construction, the
 * total amount credited to the point of sale. ToString formats both for logging.
 */
using Daldefen.Common;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Gateways
{
    public class PosPayment : IPosPayment
    {
        public decimal TotalPaidAmount { get; private set; }
        public Payment Payment { get; private set; }
        public PaymentConfirmation PaymentConfirmation { get; private set; }

        public PosPayment(Payment payment, PaymentConfirmation paymentConfirmation)
        {
            Guard.ArgumentNotNull(payment, "payment");
            Guard.ArgumentNotNull(paymentConfirmation, "paymentConfirmation");
            
            Payment = payment;
            PaymentConfirmation = paymentConfirmation;

            // A negative PaidAmount counts as zero before the tip, the discount and the generic
            // voucher are added. For example, paid -5, tip 2, discount 1 and generic voucher 3
            // give 0 + 2 + 4 = 6. The merchant voucher amount is not included.
            TotalPaidAmount = (payment.PaidAmount < decimal.Zero ? decimal.Zero : payment.PaidAmount) 
                + payment.TipAmount + (payment.DaldefenDiscountAmount + payment.TotalGenericVoucherAmount);
        }

        public override string ToString()
        {
            // "Amount" prints the raw PaidAmount, even when it is negative. "Discount" prints
            // discount plus generic voucher, and "Voucher" prints only the merchant voucher
            // amount.
            return string.Format("CheckNumber:[{0}], Amount:[{1}], Tip:[{2}], Discount:[{3}], Voucher:[{4}] PaymentConfirmation:[{5}] TotalAmount:[{6}]",
                Payment.MerchantOrderId, Payment.PaidAmount, Payment.TipAmount, Payment.DaldefenDiscountAmount + Payment.TotalGenericVoucherAmount, Payment.TotalMerchantVoucherAmount, PaymentConfirmation, TotalPaidAmount);
        }
    }
}

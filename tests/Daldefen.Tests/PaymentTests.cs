/*
 * Checks payment value objects: the total that a PosPayment reports, the order and payment id of a
 * Payment's confirmation history, and how a failed confirmation carries the exception message. It
 * also checks cache keys that differ by payment or site id, and the text form of a release.
 */
using System;
using System.Linq;
using Daldefen.Common.Enums;
using Daldefen.Domain.Gateways;
using Daldefen.Domain.Model.Dtos;
using Daldefen.Domain.Model.Entity;
using Xunit;

namespace Daldefen.Tests
{
    public class PaymentTests
    {
        [Theory]
        [InlineData(20, 26)]
        [InlineData(-5, 6)]
        public void PosPaymentTotalsPaidTipDiscountAndGenericVoucher(decimal paid, decimal total)
        {
            // Expected totals are 20+2+1+3 = 26 and, with paid -5, 0+2+1+3 = 6, so a negative paid
            // amount counts as zero; the merchant voucher of 5 is added in neither case.
            var payment = new Payment { PaidAmount = paid, TipAmount = 2, DaldefenDiscountAmount = 1, TotalGenericVoucherAmount = 3, TotalMerchantVoucherAmount = 5 };

            Assert.Equal(total, new PosPayment(payment, new PaymentConfirmation()).TotalPaidAmount);
        }

        [Fact]
        public void PaymentKeepsItsConfirmationHistoryInCallOrder()
        {
            var payment = new Payment { Id = 42, MerchantSiteId = 7 };

            payment.AddRetryConfirmationStatus();
            payment.AddExpiredStatus();
            payment.AddSuccessStatus();
            var failed = PaymentConfirmation.CreateFailed(new InvalidOperationException("card declined"));

            // History follows call order, not any status order, and every entry takes the
            // payment's Id.
            Assert.Equal(new[] { PaymentConfirmationStatus.Retrying, PaymentConfirmationStatus.Expired, PaymentConfirmationStatus.Successful },
                payment.PaymentConfirmationStatuses.Select(c => c.Status));
            Assert.All(payment.PaymentConfirmationStatuses, c => Assert.Equal(42, c.PaymentId));
            Assert.Equal(PaymentConfirmationStatus.Failed, failed.Status);
            Assert.Equal("card declined", failed.Message);
            Assert.Contains("13:05:09", new PaymentConfirmation { CreatedUtcDate = new DateTime(2026, 12, 14, 13, 5, 9) }.ToString());
            // Keys must differ when either Id or MerchantSiteId differs.
            Assert.NotEqual(payment.CacheKey, new Payment { Id = 43, MerchantSiteId = 7 }.CacheKey);
            Assert.NotEqual(payment.CacheKey, new Payment { Id = 42, MerchantSiteId = 8 }.CacheKey);
        }

        [Fact]
        public void ReleaseReadsMajorSprintBuild()
        {
            // The three parts are joined with dots in constructor order.
            Assert.Equal("3.12.45", new ReleaseDto(3, 12, 45).ToString());
        }
    }
}

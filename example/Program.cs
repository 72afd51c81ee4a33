/*
 * Builds host settings with a one-second retry interval and three retries, hands two payments to a
 * PaymentsProcessor, and waits until both report success. The gateway delegate fails payment 1 on
 * its first call only, so that payment goes through the processor's retry path once before it is
 * approved. The completion delegate adds each outcome to the payment's own confirmation history
 * and prints it. After the countdown reaches zero, the main thread prints every payment's history.
 */
using System;
using System.Threading;
using Daldefen.Common.Enums;
using Daldefen.Domain.Configuration;
using Daldefen.Domain.Gateways;
using Daldefen.Domain.Model.Entity;
using Daldefen.Domain.Model.ValueObject;
using Daldefen.Domain.QueuingProcessors;

namespace Daldefen.Example
{
    /// <summary>
    /// Processes two payments through a PaymentsProcessor with retries; the gateway call, the
    /// caller's part, fails the first payment once.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            // Values are held as strings on SettingItem and keyed by the HostSettings constants;
            // RetryProcessor receives them through hostSettings.
            var hostSettings = new HostSettings
            {
                RetryInterval = new SettingItem { SystemName = HostSettings.Const.RetryInterval, Value = "1" },
                RetryCount = new SettingItem { SystemName = HostSettings.Const.RetryCount, Value = "3" }
            };
            var processor = new PaymentsProcessor(new RetryProcessor(hostSettings));

            var payments = new[]
            {
                new Payment { Id = 1, MerchantSiteId = 7, MerchantOrderId = "1001", PaidAmount = 20, TipAmount = 2, DaldefenDiscountAmount = 1, TotalGenericVoucherAmount = 3 },
                new Payment { Id = 2, MerchantSiteId = 7, MerchantOrderId = "1002", PaidAmount = 45.50m, TipAmount = 5 }
            };
            // Signalled once per successful outcome, not once per callback, so a failed attempt
            // that is later retried cannot release the wait early; with two payments it reaches
            // zero after two successes.
            var completed = new CountdownEvent(payments.Length);
            // Captured by the gateway delegate so that only the first call for payment 1 fails;
            // every later call, the retry included, returns Successful.
            var declinedOnce = false;

            foreach (var payment in payments)
            {
                processor.EnqueuePayment(new PaymentWorkItem(
                    (p, confirmation) =>
                    {
                        if (p.Id == 1 && !declinedOnce)
                        {
                            declinedOnce = true;
                            return PaymentConfirmation.CreateFailed(new TimeoutException("Gateway timed out"));
                        }
                        return new PaymentConfirmation { PaymentId = p.Id, CreatedUtcDate = DateTime.UtcNow, Status = PaymentConfirmationStatus.Successful, Message = "Approved" };
                    },
                    result =>
                    {
                        if (result.Status == PaymentConfirmationStatus.Successful)
                            payment.AddSuccessStatus();
                        else
                            payment.AddRetryConfirmationStatus();
                        // Every outcome is printed, failed ones included, before the success
                        // check.
                        Console.WriteLine(new PosPayment(payment, result));
                        if (result.Status == PaymentConfirmationStatus.Successful)
                            completed.Signal();
                    },
                    payment, PaymentConfirmation.CreateEmpty()));
            }

            // Returns exit code 1 after 30 seconds if either payment never reaches Successful, for
            // example when its retries run out.
            if (!completed.Wait(TimeSpan.FromSeconds(30)))
            {
                Console.WriteLine("Payments did not complete.");
                return 1;
            }

            foreach (var payment in payments)
            {
                Console.WriteLine("History of payment {0}:", payment.MerchantOrderId);
                payment.PaymentConfirmationStatuses.ForEach(c => Console.WriteLine("  {0}", c));
            }
            return 0;
        }
    }
}

/*
 * Persists payment confirmation statuses per payment and reads the latest one; it also returns
 * daily payment lists over a start-end range.
 */
using System;
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.HostService.Persistence.Repository
{
    public interface IPaymentConfirmationRepository
    {
        List<Payment> GetDailyPaymentSummary(DateTime startDate, DateTime endDate);
        PaymentConfirmation GetLatestPaymentConfirmation();
        PaymentConfirmation GetPaymentConfirmationStatusByPaymentId(long paymentId);
        PaymentConfirmation SavePaymentConfirmationStatus(PaymentConfirmation paymentConfirmation);
    }
}

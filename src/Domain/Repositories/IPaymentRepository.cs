using System;
using System.Collections.Generic;
using Daldefen.Domain.Model.Dtos;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface IPaymentRepository
    {
        /// <summary>
        /// Looks up a payment by its Daldefen identifier rather than the numeric key.
        /// </summary>
        Payment GetPaymentByDaldefenId(string daldefenId);
        Payment GetPayment(long paymentId);
        Payment SavePayment(Payment payment);
        /// <summary>
        /// Returns payments between the two dates for daily summaries.
        /// </summary>
        List<Payment> GetDailyPaymentSummary(DateTime startDate, DateTime endDate);
        PaymentSummaryDto GetPaymentSummaryByDate(DateTime date);
    }
}

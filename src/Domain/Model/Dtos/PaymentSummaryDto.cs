/*
 * A data contract for payment totals: the number of payments, their combined decimal value and the
 * number of unclosed payments.
 */
using System.Runtime.Serialization;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Model.Dtos
{
    [DataContract]
    public class PaymentSummaryDto
    {
        #region Public Properties

        [DataMember]
        public int TotalNumberOfPayments { get; set; }
        [DataMember]
        public decimal TotalValueOfPayments { get; set; }
        [DataMember]
        public int TotalUnclosedPayments { get; set; }
        #endregion
    }
}

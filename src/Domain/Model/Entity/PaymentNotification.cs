/*
 * An entity for a payment status notification. It holds the payment id, the point of sale's check
 * number and reference, the status as both an id and text, slip data and a creation time. Status
 * tracks local receipt processing; being JsonIgnore, it is not part of JSON output.
 */
using System;
using Newtonsoft.Json;
using Daldefen.Domain.Enums;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class PaymentNotification : IEntity<long>
    {
        #region Public Properties

        public long Id { get; set; }

        public virtual long PaymentId { get; set; }

        /// <summary>
        /// Supplied by Payments API - Referred to as CheckNumber by the point of sale
        /// </summary>
        public string MerchantOrderId { get; set; }

        public string PosReference { get; set; }

        public Int32 PaymentStatusId { get; set; }

        public string PaymentStatus { get; set; }

        public string SlipData { get; set; }

        public DateTime CreatedUTCDateTime { get; set; }

        [JsonIgnore]
        public ConfirmationReceiptProcessingStatus Status { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// A new notification starts unsaved with Id 0 and processing status New.
        /// </summary>
        public PaymentNotification()
        {
            Id = 0;
            Status = ConfirmationReceiptProcessingStatus.New;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Id, SlipData and the local processing Status are left out of this log string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("PaymentId:{0}, MerchantOrderId:{1}, PosReference:{2}, PaymentStatus:{3}, CreateDate:{4}",
                PaymentId, MerchantOrderId, PosReference, PaymentStatus, CreatedUTCDateTime);
        }
        #endregion
    }
}

/*
 * One status entry for a payment: the payment id, a typed status, a message and UTC timestamps.
 * CreateEmpty builds a Pending entry with an empty message, and CreateFailed builds a Failed entry
 * carrying the exception's message. Neither factory sets PaymentId, so the caller must fill it in.
 * StatusId mirrors Status as an int and casts both ways, and C# accepts any int value in that
 * cast.
 */
using System;
using System.Runtime.Serialization;
using Daldefen.Common;
using Daldefen.Common.Enums;
using Daldefen.Domain.Model.Entity.Interface;
using Newtonsoft.Json;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class PaymentConfirmation : IEntity<long>
    {
        [JsonIgnore]
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long PaymentId { get; set; }

        /// <summary>
        /// Property required for when we insert a PaymentConfirmation record
        /// </summary>
        [JsonIgnore]
        public int StatusId { get { return (int)Status; } set { Status = (PaymentConfirmationStatus) value; } }

        /// <summary>
        /// Id, StatusId and both timestamps are JsonIgnore, so JSON output carries only PaymentId,
        /// Status and Message. Data-contract output also includes Id and the timestamps.
        /// </summary>
        [DataMember]
        public virtual PaymentConfirmationStatus Status { get; set; }

        [DataMember]
        public string Message { get; set; }

        [JsonIgnore]
        [DataMember]
        public DateTime CreatedUtcDate { get; set; }

        [JsonIgnore]
        [DataMember]
        public DateTime UpdatedUtcDate { get; set; }

        /// <summary>
        /// Message starts as an empty string, so entries built directly or by CreateEmpty never
        /// show a null message in ToString.
        /// </summary>
        public PaymentConfirmation()
        {
            Message = String.Empty;
        }

        public static PaymentConfirmation CreateEmpty()
        {
            return new PaymentConfirmation() { CreatedUtcDate = DateTime.UtcNow, Status = PaymentConfirmationStatus.Pending, Message = String.Empty };
        }

        /// <summary>
        /// Rejects a null exception through Guard before reading its Message.
        /// </summary>
        public static PaymentConfirmation CreateFailed(Exception exception)
        {
            Guard.ArgumentNotNull(exception, "exception");
            return new PaymentConfirmation() { CreatedUtcDate = DateTime.UtcNow, Status = PaymentConfirmationStatus.Failed, Message = exception.Message };
        }

        /// <summary>
        /// Prints the timestamp as a two-digit day, a month abbreviation, a four-digit year and
        /// 24-hour time. The month abbreviation follows the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Id:[{0}], PaymentId:[{1}], Status:[{2}], Message:[{3}], CreateUtcDate:[{4}]",
                Id, PaymentId, Status, Message, CreatedUtcDate.ToString("dd-MMM-yyyy HH:mm:ss"));
        }
    }
}

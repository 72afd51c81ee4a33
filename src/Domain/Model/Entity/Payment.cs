/*
 * A cacheable data contract for a payment at a merchant site. It holds identifiers, the
 * point-of-sale reference, amounts split into invoiced, tip, paid, vouchers and discount, status
 * and customer details, plus custom questions and a history of confirmation entries. Each of the
 * three Add methods appends a new PaymentConfirmation stamped with UtcNow and this payment's Id.
 * Set Id before calling them, otherwise the entries carry PaymentId 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Daldefen.Common.Cache;
using Daldefen.Common.Enums;
using Daldefen.Domain.Enums;
using Daldefen.Domain.Model.Entity.Interface;
using Newtonsoft.Json;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class Payment : ICacheable, IEntity<long>
    {
        #region Public Properties

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int DaldefenMerchantId { get; set; }

        [DataMember]
        public int MerchantSiteId { get; set; }

        [DataMember]
        public ReceiptStatus ReceiptStatus { get; set; }

        [DataMember]
        public string PosReference { get; set; }

        [DataMember]
        public DateTime PaymentDate { get; set; }

        [DataMember]
        public string DaldefenId { get; set; }

        /// <summary>
        /// Supplied by Payments API - Referred to as CheckNumber by the point of sale
        /// </summary>
        [DataMember]
        public string MerchantOrderId { get; set; }

        [DataMember]
        public decimal InvoicedAmount { get; set; }

        [DataMember]
        public decimal TipAmount { get; set; }

        [DataMember]
        public decimal PaidAmount { get; set; }

        [DataMember]
        public decimal TotalGenericVoucherAmount { get; set; }

        [DataMember]
        public decimal TotalMerchantVoucherAmount { get; set; }

        /// <summary>
        /// This amount is stored as given; nothing here derives it from the generic and merchant
        /// voucher amounts.
        /// </summary>
        [DataMember]
        public decimal TotalVoucherAmount { get; set; }

        [DataMember]
        public decimal DaldefenDiscountAmount { get; set; }

        [DataMember]
        public Int32 PaymentStatus { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string WaiterName { get; set; }

        [DataMember]
        public String CheckName { get; set; }

        [DataMember]
        public String CustomerFullName { get; set; }

        [DataMember]
        public String CurrencyIso { get; set; }

        /// <summary>
        /// ReceivedDate is a data-contract member, but JsonIgnore keeps it out of Json.NET output.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        public DateTime ReceivedDate { get; set; }

        [DataMember]
        public virtual List<CustomQuestion> CustomQuestions { get; set; }

        [DataMember]
        public virtual List<PaymentConfirmation> PaymentConfirmationStatuses { get; set; }

        /// <summary>
        /// Only the confirmation list is initialised. CustomQuestions stays null until it is
        /// assigned, so callers must check it before enumerating.
        /// </summary>
        public Payment()
        {
            PaymentConfirmationStatuses = new List<PaymentConfirmation>();
        }

        /// <summary>
        /// Fills the shared MerchantSitePayment format with MerchantSiteId and then Id. The
        /// property has no DataMember attribute, so data-contract payloads leave it out.
        /// </summary>
        public string CacheKey { get { return string.Format(Common.Cache.CacheKey.MerchantSitePayment, MerchantSiteId, Id); } }

        /// <summary>
        /// Appends rather than replaces, so the history grows with each call and the newest entry
        /// is last.
        /// </summary>
        public void AddRetryConfirmationStatus()
        {
            var pending = new PaymentConfirmation(){CreatedUtcDate = DateTime.UtcNow, PaymentId = Id, Status = PaymentConfirmationStatus.Retrying, Message = "Retrying" };
            PaymentConfirmationStatuses.Add(pending);
        }

        /// <summary>
        /// Adds an Expired entry whose message says the retries were exceeded. Nothing here counts
        /// retries; the caller decides when to call this.
        /// </summary>
        public void AddExpiredStatus()
        {
            var expired = new PaymentConfirmation() { CreatedUtcDate = DateTime.UtcNow, PaymentId = Id, Status = PaymentConfirmationStatus.Expired, Message = "Expiring - Retries exceeded" };
            PaymentConfirmationStatuses.Add(expired);
        }

        /// <summary>
        /// Adds a Successful entry. Earlier Retrying entries stay in the list.
        /// </summary>
        public void AddSuccessStatus()
        {
            var successful = new PaymentConfirmation() { CreatedUtcDate = DateTime.UtcNow, PaymentId = Id, Status = PaymentConfirmationStatus.Successful, Message = "Payment Processed Successfully" };
            PaymentConfirmationStatuses.Add(successful);
        }

        #endregion
    }
}

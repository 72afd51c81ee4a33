/*
 * A data contract for a merchant's site: the owning merchant, a name, a Guid key and secret, its
 * point-of-sale system, an optional approved version, currency and country ISO codes, and UTC
 * timestamps. It implements ICacheable.
 */
using System;
using System.Runtime.Serialization;
using Daldefen.Common.Cache;
using Daldefen.Domain.Model.Entity.Interface;
using Newtonsoft.Json;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class MerchantSite : IEntity<long>, ICacheable
    {
        #region Public Properties

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long MerchantId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Guid Key { get; set; }

        [DataMember]
        public Guid Secret { get; set; }

        [DataMember]
        public long PointOfSaleSystemId { get; set; }

        [DataMember]
        public long? ApprovedVersionId { get; set; }

        [DataMember]
        public string CurrencyISO { get; set; }

        [DataMember]
        public string CountryISO { get; set; }

        [DataMember]
        public DateTime CreatedUtcDate { get; set; }

        [DataMember]
        public DateTime UpdatedUtcDate { get; set; }

        /// <summary>
        /// The key is a constant, so every MerchantSite reports the same cache key whatever its Id.
        /// JsonIgnore keeps the key out of JSON output.
        /// </summary>
        [JsonIgnore]
        public string CacheKey { get { return "Merchant_Site_Default"; } }

        #endregion
    }
}

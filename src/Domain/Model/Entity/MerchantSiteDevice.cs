/*
 * A data contract for one device at a merchant site, identified by a device hash and linked to a
 * release version id. It holds UTC times for creation, the last update check and the last change.
 */
using System.Runtime.Serialization;
using Daldefen.Domain.Model.Entity.Interface;
using System;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class MerchantSiteDevice : IEntity<long>
    {
        #region Public Properties
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long MerchantSiteId { get; set; }

        [DataMember]
        public long ReleaseVersionId { get; set; }

        [DataMember]
        public DateTime CreatedUtcDate { get; set; }

        [DataMember]
        public DateTime LastCheckForUpdateUtcDate { get; set; }

        [DataMember]
        public DateTime UpdatedUtcDate { get; set; }

        [DataMember]
        public string DeviceHash { get; set; }
        #endregion
    }
}

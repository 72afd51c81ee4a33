/*
 * A data contract for a bill captured at a site. Its id, site, point-of-sale reference, amount and
 * creation time are serialized; ImageString and RegexList have no DataMember attribute and are
 * not.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class RawBill : IEntity<long>
    {
        [DataMember]
        public int SiteId { get; set; }

        [DataMember]
        public string PosReference { get; set; }

        public string ImageString { get; set; }

        public List<string> RegexList { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// CreatedDate defaults to UtcNow when constructed. DataContractSerializer does not run
        /// constructors, so a deserialized bill gets its date only from the payload.
        /// </summary>
        public RawBill()
        {
            CreatedDate = DateTime.UtcNow;
        }
    }
}

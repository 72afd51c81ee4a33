/*
 * Marked [Serializable]; groups point-of-sale, merchant and site ids with a client Guid, a current
 * version string and a device hash.
 */
using System;

namespace Daldefen.Domain.Model.Dtos
{
    [Serializable]
    public class CheckForUpdateDto
    {
        public long PosId { get; set; }
        public long MerchantId { get; set; }
        public long SiteId { get; set; }
        public Guid ClientId { get; set; }
        public string CurrentVersion { get; set; }
        public string DeviceHash { get; set; }
    }
}

/*
 * Contract for reading and saving merchant sites, their application-instance settings and device
 * registrations.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Services.Proxy
{
    public interface IMerchantSiteAdminProxyService
    {
        void SaveMerchantSite(MerchantSite merchantSite);

        MerchantSite GetMerchantSite(long merchantId, long mechantSiteId, string deviceHash);

        /// <summary>
        /// The settings methods take int ids while the other methods take long ids, so long ids
        /// must be cast explicitly.
        /// </summary>
        List<ApplicationInstanceSetting> GetMerchantSiteSettings(int merchantId, int merchantSiteId);

        List<ApplicationInstanceSetting> SaveMerchantSiteSettings(int merchantId, int merchantSiteId, List<ApplicationInstanceSetting> applicationInstanceSetting);

        long RegisterMerchantSiteDevice(long merchantId, long merchantSiteId, string deviceHash,System.Version currentVersion);
    }
}

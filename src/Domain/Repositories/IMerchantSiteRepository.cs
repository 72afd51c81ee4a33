/*
 * Long-keyed MerchantSite store: save returning a MerchantSite, fetch by merchant and site ids, a
 * parameterless GetMerchantSite, and a list.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface IMerchantSiteRepository : IRepository<long>
    {
        MerchantSite SaveMerchantSite(MerchantSite merchantSite);
        MerchantSite GetMerchantSite(long merchantId, long merchantSiteId);
        MerchantSite GetMerchantSite();
        List<MerchantSite> GetMerchantSiteList();
    }
}

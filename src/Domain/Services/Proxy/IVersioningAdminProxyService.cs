/*
 * Checks and records the software version for one client, identified by POS system, merchant, site
 * and client Guid.
 */
using System;

namespace Daldefen.Domain.Services.Proxy
{
    public interface IVersioningAdminProxyService
    {
        bool CheckForUpdate(long pointOfSaleSystemId, long merchantId, long siteId, Guid clientId, Version currentVersion);

        bool UpdateMerchantSiteVersion(long pointOfSaleSystemId, long merchantId, long siteId, Guid clientId, Version currentVersion);
    }
}

/*
 * Returns the available point-of-sale systems as a list.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Services.Proxy
{
    public interface IPointOfSaleAdminProxyService
    {
        List<PointOfSaleSystem> GetPosSystems();
    }
}

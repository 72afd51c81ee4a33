/*
 * Fetches regex templates belonging to one point-of-sale system, selected by its numeric id.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Services.Proxy
{
    public interface IRegexTemplateAdminProxyService
    {
        List<RegexTemplate> GetRegexTemplatesByPointOfSaleSystemId(long pointOfSaleSystemId);
    }
}

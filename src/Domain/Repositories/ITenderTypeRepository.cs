/*
 * Resolves the Daldefen tender type value object for one location id.
 */
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Repositories
{
    public interface ITenderTypeRepository
    {
        TenderType GetDaldefenTenderTypeByLocation(string locationId);
    }
}

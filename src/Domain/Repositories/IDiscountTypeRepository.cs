/*
 * Looks up a DiscountType value from a string location id.
 */
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Repositories
{
    public interface IDiscountTypeRepository
    {
        DiscountType GetDaldefenDiscountTypeByLocation(string locationId);
    }
}

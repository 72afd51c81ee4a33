/*
 * Another name for a point-of-sale system, keyed by an int PointOfSaleSystemId.
 */
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class PointOfSaleSystemAlias : IEntity<long>
    {
        public long Id { get; set; }
        public int PointOfSaleSystemId { get; set; }
        public string Name { get; set; }
    }
}

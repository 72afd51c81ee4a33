/*
 * An entity with a long id describing a currency by name, symbol and ISO code, plus an active
 * flag.
 */
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class Currency : IEntity<long>
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public string IsoCode { get; set; }
        public bool IsActive { get; set; }
    }
}

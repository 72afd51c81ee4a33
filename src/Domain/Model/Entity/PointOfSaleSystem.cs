/*
 * An entity for a point-of-sale system with an internal and a friendly name, the Guid of its
 * plugin application, an optional approved version id, an enabled flag and UTC timestamps.
 */
using Daldefen.Domain.Model.Entity.Interface;
using System;

namespace Daldefen.Domain.Model.Entity
{
    public class PointOfSaleSystem : IEntity<long>
    {
        #region Public Properties
        public long Id { get; set; }
        public string Name { get; set; }
        public string FriendlyName { get; set; }
        public Guid PluginApplicationId { get; set; }
        public long? ApprovedVersionId { get; set; }
        public bool IsEnabled { get; set; }
        public DateTime CreatedUtcDate { get; set; }
        public DateTime UpdatedUtcDate { get; set; }
        #endregion
    }
}

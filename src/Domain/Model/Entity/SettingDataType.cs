/*
 * A lookup entity for a setting data type; its Name is an int, not text.
 */
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class SettingDataType : IEntity<long>
    {
        #region Public Properties

        public long Id { get; set; }
        public int Name { get; set; }

        #endregion
    }
}

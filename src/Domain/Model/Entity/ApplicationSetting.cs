/*
 * Describes a setting that an application defines, keyed by Id and SystemName, with DefaultValue
 * as the value an instance gets when it supplies none of its own.
 */
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// A setting that an application defines.
    /// </summary>
    public class ApplicationSetting : IEntity<long>
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string SystemName { get; set; }
        public string DefaultValue { get; set; }
    }
}

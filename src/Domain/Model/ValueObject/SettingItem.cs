/*
 * Carries one setting value of an application instance as a data contract. Settings classes find
 * items by SystemName.
 */
using System.Runtime.Serialization;

namespace Daldefen.Domain.Model.ValueObject
{
    /// <summary>
    /// One setting value of an application instance, found by its SystemName.
    /// </summary>
    [DataContract]
    public class SettingItem
    {
        [DataMember]
        public long ApplicationSettingId { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public bool IsVisible { get; set; }

        /// <summary>
        /// Only SystemName and Value appear here, as SystemName:[x], Value:[y]; Label, Description
        /// and IsVisible are left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("SystemName:[{0}], Value:[{1}]", SystemName, Value);
        }
    }
}

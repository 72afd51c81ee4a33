/*
 * A data contract that ties a question and its answer to a payment by PaymentId. Type has no
 * DataMember attribute, so DataContractSerializer leaves it out.
 */
using System.Runtime.Serialization;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class CustomQuestion : IEntity<long>
    {
        #region Public Properties

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long PaymentId { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Answer { get; set; }

        public string Type { get; set; }

        #endregion
    }
}

/*
 * One invoice line with name, product code, quantity and unit price. Id and InvoiceId have no
 * DataMember attribute, so data-contract payloads carry only those four fields. Unlike its
 * neighbours, it does not implement IEntity.
 */
using System.Runtime.Serialization;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class InvoiceLineItem
    {
        #region Public Properties

        public long Id { get; set; }

        public long InvoiceId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public int Quantity { get; set; }

        [DataMember]
        public decimal UnitPrice { get; set; }

        #endregion
    }
}

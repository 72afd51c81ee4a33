/*
 * Linked to a point-of-sale system by id, it holds two regex pattern strings, one for a bill and
 * one for bill items, plus an int QR code offset and UTC timestamps.
 */
using System;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class RegexTemplate : IEntity<long>
    {
        #region Public Properties

        public long Id { get; set; }

        public long PointOfSaleSystemId { get; set; }

        public string Name { get; set; }

        public string BillRegex { get; set; }
        public string BillItemsRegex { get; set; }

        public int QrCodeOffset { get; set; }

        public DateTime CreatedUtcDate { get; set; }

        public DateTime UpdatedUtcDate { get; set; }

        #endregion
    }
}

/*
 * An entity linking a point-of-sale reference and a QR code to a printer through PrinterId. It has
 * a virtual navigation back to that printer and a UTC creation time.
 */
using System;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class DaldefenPrinterBillHistory : IEntity<long>
    {
        public long Id { get; set; }
        public long PrinterId { get; set; }
        public string PosReference { get; set; }
        public string QrCode { get; set; }

        public virtual DaldefenPrinter DaldefenPrinter { get; set; }

        public DateTime CreatedUtcDate { get; set; }
    }
}

/*
 * A printer record tied to a point of sale by Guid, reached at an IP address and port, with flags
 * for receipt and banner setup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    [DataContract]
    public class DaldefenPrinter : IEntity<long>
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Guid PosId { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public Boolean IsReceiptInitalised { get; set; }

        [DataMember]
        public Boolean IsBannerInitalised { get; set; }

        /// <summary>
        /// BillHistory is virtual and has no DataMember attribute, so data-contract payloads never
        /// carry the bill history.
        /// </summary>
        public virtual List<DaldefenPrinterBillHistory> BillHistory { get; set; }

        public DaldefenPrinter()
        {
            // Both flags start false, the same as the bool default, so a new printer counts as not
            // yet initialised.
            IsReceiptInitalised = false;
            IsBannerInitalised = false;
        }
    }
}

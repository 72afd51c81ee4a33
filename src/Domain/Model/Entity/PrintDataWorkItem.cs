/*
 * A unit of print work: merchant and site ids, the target printer's IP and port, an application
 * Guid, an invoice, the point-of-sale reference, a QR code, a data string and a retry counter that
 * callers increment.
 */
using System;

namespace Daldefen.Domain.Model.Entity
{
    public class PrintDataWorkItem
    {
        #region Public Properties

        public int MerchantId { get; set; }

        public int MerchantSiteId { get; set; }

        public string DaldefenPrinterIP { get; set; }

        public int DaldefenPrinterPort { get; set; }

        public Guid ApplicationId { get; set; }

        public Invoice Invoice { get; set; }

        public string PosReference { get; set; }

        public string QrCode { get; set; }

        public string Data { get; set; }

        public int RetryCount { get; set; }

        #endregion Public Properties
    }
}

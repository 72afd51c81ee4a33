/*
 * Stores printer network endpoints tied to a point-of-sale reference string, and lists printers
 * and their bill history.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface IDaldefenPrinterRepository
    {
        void SavePrinterPosReference(string ipAddress, int port, string posReference, string qrCode);
        /// <summary>
        /// Looks up by the POS reference string, unlike bill history, which uses the numeric
        /// printer id.
        /// </summary>
        DaldefenPrinter GetPrinterIpAndPortPosReference(string posReference);
        DaldefenPrinter UpdatePrinter(DaldefenPrinter printer);
        List<DaldefenPrinter> GetAllPrinters();
        List<DaldefenPrinterBillHistory> GetPrinterBillHistory(long printerId);
    }
}

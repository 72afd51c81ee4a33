/*
 * Saves RawBill records and reads them back by POS reference or via GetLastRawBill, plus a
 * BillSummaryDto for a given date.
 */
using System;
using Daldefen.Domain.Model.Dtos;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface IBillRepositroy
    {
        void SaveRawBill(RawBill rawBill);
        RawBill RawBillByPosReference(string posReference);
        RawBill GetLastRawBill();
        BillSummaryDto GetBillSummaryByDate(DateTime date);
    }
}

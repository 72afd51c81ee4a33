/*
 * A data contract carrying a count of bills and their total value as a decimal.
 */
using System.Runtime.Serialization;

namespace Daldefen.Domain.Model.Dtos
{
    [DataContract]
    public class BillSummaryDto
    {
        #region Public Properties

        [DataMember]
        public int TotalBillCount { get; set; }
        [DataMember]
        public decimal TotalBillsValue { get; set; }

        #endregion
    }
}

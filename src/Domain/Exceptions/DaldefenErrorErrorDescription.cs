using System;
using System.Runtime.Serialization;

namespace Daldefen.Domain.Exceptions
{
    /// <summary>
    /// Holds the same names and values as codes 0 to 11 of the reason enums; a cast between them
    /// keeps the meaning only within that range.
    /// </summary>
    [DataContract]
    [Serializable()]
    public enum DaldefenErrorErrorDescription
    {
        /// <summary>
        /// Zero is the default, so an unset field means NoError.
        /// </summary>
        NoError = 0,
        SystemError_General = 1,
        NoError_NoError = 2,
        ProcessPayment_BusinessInvalidAmount = 3,
        ProcessPayment_BusinessInvalidCardCvv = 4,
        ProcessPayment_BusinessInvalidCardholderName = 5,
        ProcessPayment_BusinessInvalidCardNumber = 6,
        ProcessPayment_BusinessInvalidCurrencyCode = 7,
        ProcessPayment_BusinessInvalidExpiryMonth = 8,
        ProcessPayment_BusinessInvalidExpiryYear = 9,
        MGSBanking_ProcessCardPurchaseFailed = 10,
        ProcessPayment_DuplicatePayment = 11,
    }
}

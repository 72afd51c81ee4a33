/*
 * Twelve error codes, 0 to 11, whose numbers coincide with the first twelve of both reason enums;
 * IMessageManager pairs one with a languageId to get an ErrorErrorDescriptionMessage.
 */
using System;
using System.Runtime.Serialization;

namespace Daldefen.Domain.Exceptions
{
    [DataContract]
    [Serializable()]
    public enum DaldefenErrorErrorDescription
    {
        [EnumMember()]
        NoError = 0,
        /// <summary>
        /// Named SystemError_General here but SystemGeneral in the reason enums, so a name-based
        /// conversion misses this code while a numeric cast keeps it.
        /// </summary>
        [EnumMember()]
        SystemError_General = 1,
        [EnumMember()]
        NoError_NoError = 2,
        [EnumMember()]
        ProcessPayment_BusinessInvalidAmount = 3,
        [EnumMember()]
        ProcessPayment_BusinessInvalidCardCvv = 4,
        [EnumMember()]
        ProcessPayment_BusinessInvalidCardholderName = 5,
        [EnumMember()]
        ProcessPayment_BusinessInvalidCardNumber = 6,
        [EnumMember()]
        ProcessPayment_BusinessInvalidCurrencyCode = 7,
        [EnumMember()]
        ProcessPayment_BusinessInvalidExpiryMonth = 8,
        [EnumMember()]
        ProcessPayment_BusinessInvalidExpiryYear = 9,
        [EnumMember()]
        MGSBanking_ProcessCardPurchaseFailed = 10,
        [EnumMember()]
        ProcessPayment_DuplicatePayment = 11,
    }
}

/*
 * Holds the same 124 error reason codes, 0 to 123, that DaldefenDetailedErrorReasonType holds,
 * each number used once, marked for DataContractSerializer and [Serializable] formatters. Because
 * [EnumMember] carries no Value, DataContractSerializer writes each code by its member name: a
 * rename changes the serialized text, while a renumber changes what binary formatters and casts
 * produce. IMessageManager as shown takes only DaldefenDetailedErrorReasonType and
 * DaldefenErrorErrorDescription, so a value of this enum has to be converted to one of those
 * first. For 113 and 114, the result of that conversion depends on whether it goes by number or by
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Daldefen.Domain.Exceptions
{
    /// <summary>
    /// Same names and values as DaldefenDetailedErrorReasonType for codes 0 to 112 and 115 to 123.
    /// Casting by number from one to the other gives the same name only in those ranges.
    /// </summary>
    [DataContract]
    [Serializable()]
    public enum DaldefenErrorReasonType
    {
        /// <summary>
        /// Zero, so default(DaldefenErrorReasonType) is NoError; NoError_NoError at 2 is a
        /// different value that a test against NoError misses.
        /// </summary>
        [EnumMember()]
        NoError = 0,
        /// <summary>
        /// Named as in DaldefenDetailedErrorReasonType; only DaldefenErrorErrorDescription uses
        /// another name, SystemError_General, for 1.
        /// </summary>
        [EnumMember()]
        SystemGeneral = 1,
        [EnumMember()]
        NoError_NoError = 2,
        /// <summary>
        /// Codes 3 to 11 also exist in DaldefenErrorErrorDescription with the same names and
        /// numbers, so either a cast or a name lookup carries them across unchanged.
        /// </summary>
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
        /// <summary>
        /// First code with no member in DaldefenErrorErrorDescription. Casting 12 or higher to that
        /// enum gives an unnamed value, which has no EnumMember and so cannot be written by
        /// DataContractSerializer.
        /// </summary>
        [EnumMember()]
        BusinessInvalidSessionKey = 12,
        [EnumMember()]
        BusinessInvalidLogin = 13,
        [EnumMember()]
        BusinessInvalidDecryptedCredentials = 14,
        [EnumMember()]
        BusinessInvalidUserCredentials = 15,
        [EnumMember()]
        BusinessInvalidMerchantId = 16,
        [EnumMember()]
        BusinessInvalidEmailAddress = 17,
        [EnumMember()]
        BusinessInvalidCountryCode = 18,
        [EnumMember()]
        BusinessInvalidCurrencyCode = 19,
        [EnumMember()]
        BusinessInvalidMerchantReference = 20,
        [EnumMember()]
        BusinessInvalidTransactionDescription = 21,
        [EnumMember()]
        BusinessCustomerEmailAlreadyExists = 22,
        [EnumMember()]
        BusinessNotAuthorized = 23,
        [EnumMember()]
        BusinessInvalidCustomerId = 24,
        [EnumMember()]
        BusinessAuthorizationFailed = 25,
        /// <summary>
        /// Not the same code as BusinessInvalidMerchantId at 16; compare by value, not by name
        /// prefix.
        /// </summary>
        [EnumMember()]
        BusinessInvalidMerchantIdValue = 26,
        [EnumMember()]
        BusinessInvalidMerchantSecurityToken = 27,
        [EnumMember()]
        BusinessInvalidMerchantDescription = 28,
        [EnumMember()]
        BusinessInvalidTransactionAmount = 29,
        [EnumMember()]
        SystemMFSSessionExpired = 30,
        [EnumMember()]
        SystemManualLoginNotImplemented = 31,
        [EnumMember()]
        SystemManualRegisterNotImplemented = 32,
        [EnumMember()]
        SystemAuthTokenGenerationFailed = 33,
        [EnumMember()]
        BusinessNoData = 34,
        [EnumMember()]
        BusinessInvalidMerchantIDSecurityTokenCombination = 35,
        [EnumMember()]
        BusinessCustomerFacingErrorWarning = 36,
        [EnumMember()]
        SystemCreateOrderFailed = 37,
        [EnumMember()]
        SystemInvalidOrderId = 38,
        [EnumMember()]
        BusinessInvalidCustomerPhoneNumber = 39,
        [EnumMember()]
        BusinessInvalidMerchantReturnURL = 40,
        [EnumMember()]
        SystemCreateCustomerFailed = 41,
        [EnumMember()]
        SystemInvalidCountryId = 42,
        [EnumMember()]
        SystemInvalidCurrencyId = 43,
        [EnumMember()]
        SystemCurrencyIsDisabled = 44,
        [EnumMember()]
        SystemCreateMGSAccountFailed = 45,
        [EnumMember()]
        SystemCreateZZAccountFailed = 46,
        [EnumMember()]
        SystemCreateWalletFailed = 47,
        [EnumMember()]
        SystemCreateZZAssociatedPhoneNumberFailed = 48,
        [EnumMember()]
        SystemPayPalAPIEndpointNameNotInAppConfig = 49,
        /// <summary>
        /// Distinct from ProcessPayment_BusinessInvalidCardNumber at 6. Likewise 51 differs from 4,
        /// 53 from 8, 54 from 9, 56 from 3, 70 from 5 and 19 from 7, so the prefixed and unprefixed
        /// forms are never interchangeable.
        /// </summary>
        [EnumMember()]
        BusinessInvalidCardNumber = 50,
        [EnumMember()]
        BusinessInvalidCardCvv = 51,
        [EnumMember()]
        MGSGeneralError = 52,
        [EnumMember()]
        BusinessInvalidExpiryMonth = 53,
        [EnumMember()]
        BusinessInvalidExpiryYear = 54,
        /// <summary>
        /// Spelled exactly as in DaldefenDetailedErrorReasonType; the two names must stay identical
        /// for a name-based conversion between the enums to find this member.
        /// </summary>
        [EnumMember()]
        BusinessInvalidCountryCodeAvailablility = 55,
        [EnumMember()]
        BusinessInvalidAmount = 56,
        [EnumMember()]
        BusinessInvalidCardType = 57,
        [EnumMember()]
        BusinessInvalidCellNumber = 58,
        [EnumMember()]
        BusinessInvalidMerchantName = 59,
        [EnumMember()]
        BusinessInvalidLoginName = 60,
        [EnumMember()]
        BusinessInvalidPassword = 61,
        [EnumMember()]
        BusinessInvalidURL = 62,
        [EnumMember()]
        BusinessInvalidPhoneNumber = 63,
        [EnumMember()]
        BusinessInvalidDecimalPlaces = 64,
        [EnumMember()]
        SystemCreateMerchantFailed = 65,
        [EnumMember()]
        SystemInvalidStatusId = 66,
        [EnumMember()]
        BusinessInvalidPaymentTypeId = 67,
        [EnumMember()]
        SystemDoExpressCheckoutPaymentFailed = 68,
        [EnumMember()]
        BusinessPaymentAlreadyProcessedForReference = 69,
        [EnumMember()]
        BusinessInvalidCardholderName = 70,
        [EnumMember()]
        SystemInvalidStatusUpdate = 71,
        [EnumMember()]
        BusinessInvalidFromDate = 72,
        [EnumMember()]
        BusinessInvalidToDate = 73,
        [EnumMember()]
        BusinessInvalidSiteId = 74,
        [EnumMember()]
        SystemInvalidMerchantMetadata = 75,
        [EnumMember()]
        BusinessReferenceExists = 76,
        [EnumMember()]
        BusinessOverlappingStartEndDate = 77,
        [EnumMember()]
        BusinessMerchantPhoneExists = 78,
        [EnumMember()]
        BusinessMerchantLoginExists = 79,
        [EnumMember()]
        BusinessInvalidPaymentId = 80,
        [EnumMember()]
        BusinessInvalidLanguageCode = 81,
        [EnumMember()]
        BusinessInvalidDateFormat = 82,
        [EnumMember()]
        BusinessCountryDisabled = 83,
        [EnumMember()]
        BusinessInvalidPaymentReference = 84,
        [EnumMember()]
        BusinessPaymentCannotBeProcessedAgain = 85,
        [EnumMember()]
        BusinessInvalidAmountMin = 86,
        [EnumMember()]
        BusinessInvalidAmountMax = 87,
        [EnumMember()]
        SystemCreateWalletLimitFailed = 88,
        [EnumMember()]
        BusinessInvalidPlatformType = 89,
        [EnumMember()]
        BusinessInvalidFeeAmount = 90,
        [EnumMember()]
        SystemWalletNotFound = 91,
        [EnumMember()]
        BusinessInvalidClientVersion = 92,
        [EnumMember()]
        BusinessInvalidTipAmount = 93,
        [EnumMember()]
        BusinessInvalidServiceChargeAmount = 94,
        [EnumMember()]
        SystemProcessPaymentFailed = 95,
        [EnumMember()]
        BusinessInvalidExpiryDate = 96,
        [EnumMember()]
        BusinessInvalidDonationAmount = 97,
        [EnumMember()]
        BusinessMerchantWalletLocked = 98,
        [EnumMember()]
        BusinessCustomerWalletLocked = 99,
        [EnumMember()]
        BusinessInvalidBillingDescriptor = 100,
        [EnumMember()]
        BusinessInvalidCharityPayment = 101,
        [EnumMember()]
        BusinessInvalidBusinessSector = 102,
        [EnumMember()]
        BusinessInvalidCharityPaymentType = 103,
        [EnumMember()]
        BusinessInvalidGiftAid = 104,
        /// <summary>
        /// One of three duplicate codes, with 11 and 106; each is its own value, so handling one
        /// does not cover the others.
        /// </summary>
        [EnumMember()]
        DuplicateClientOrderId = 105,
        [EnumMember()]
        BusinessDuplicateOrder = 106,
        [EnumMember()]
        BusinessInvalidVoucherId = 107,
        [EnumMember()]
        BusinessInvalidVoucherAmount = 108,
        [EnumMember()]
        BusinessInvalidMerchantVoucherId = 109,
        [EnumMember()]
        BusinessInvalidCustomerVoucherId = 110,
        [EnumMember()]
        BusinessInvalidMerchantVoucher = 111,
        [EnumMember()]
        BusinessInvalidMerchantVoucherNotAdded = 112,
        /// <summary>
        /// Swapped with 114 relative to DaldefenDetailedErrorReasonType. Example: casting this
        /// member's number, 113, to that enum gives SystemCouldNotFindErrorContent.
        /// Enum.Parse(typeof(DaldefenDetailedErrorReasonType),
        /// "BusinessCustomerFacingErrorWarningPaymentProcessStopped") instead gives that enum's
        /// 114, the member with the same name.
        /// </summary>
        [EnumMember()]
        BusinessCustomerFacingErrorWarningPaymentProcessStopped = 113,
        /// <summary>
        /// The reverse case: cast by number, 114 becomes
        /// BusinessCustomerFacingErrorWarningPaymentProcessStopped in the detailed enum, while
        /// converted by name it becomes that enum's 113.
        /// </summary>
        [EnumMember()]
        SystemCouldNotFindErrorContent = 114,
        [EnumMember()]
        BusinessInvalidRecurringPayment = 115,
        [EnumMember()]
        BusinessInvalidDynamicFields = 116,
        [EnumMember()]
        BusinessInvalidJson = 117,
        [EnumMember()]
        BusinessCustomerFacingErrorWalletLocked = 118,
        [EnumMember()]
        BusinessFeeDoesNotMatchType = 119,
        [EnumMember()]
        MissingApiKeyError = 120,
        [EnumMember()]
        MalformedRequestError = 121,
        [EnumMember()]
        UnauthorisedError = 122,
        /// <summary>
        /// Highest code, matching the detailed enum; unless both enums gain the same 124, a cast of
        /// that value from one into the other has no name.
        /// </summary>
        [EnumMember()]
        BusinessInvalidPosReference = 123,
    }
}

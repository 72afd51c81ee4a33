/*
 * Defines 124 error reason codes, numbered 0 to 123 with no gaps or repeats, for use with both
 * DataContractSerializer and [Serializable] formatters. Every member carries [EnumMember] without
 * a Value, so DataContractSerializer writes a code as its member name. Binary formatters and
 * integer casts go by the number instead, so renaming a member changes one form and renumbering it
 * changes the other. DaldefenErrorReasonType repeats this numbering, and
 * DaldefenErrorErrorDescription repeats 0 to 11. IMessageManager returns a string for a code of
 * this type through its one-argument GetLocalisedMessage.
 */
using System;
using System.Runtime.Serialization;

namespace Daldefen.Domain.Exceptions
{
    /// <summary>
    /// DataContractSerializer accepts only enum values that match an [EnumMember]-marked member. A
    /// number outside 0 to 123, such as (DaldefenDetailedErrorReasonType)124, therefore fails to
    /// serialize, and a member added without the attribute fails the same way.
    /// </summary>
    [DataContract]
    [Serializable()]
    public enum DaldefenDetailedErrorReasonType
    {
        /// <summary>
        /// Being zero, NoError is default(DaldefenDetailedErrorReasonType), so an unset field of
        /// this type reads as NoError.
        /// </summary>
        [EnumMember()]
        NoError = 0,
        /// <summary>
        /// DaldefenErrorErrorDescription also numbers this code 1 but names it SystemError_General,
        /// so Enum.Parse with this name into that enum throws, while a cast by number works.
        /// </summary>
        [EnumMember()]
        SystemGeneral = 1,
        /// <summary>
        /// A separate value from NoError: a check against NoError alone is false for 2.
        /// </summary>
        [EnumMember()]
        NoError_NoError = 2,
        /// <summary>
        /// Codes 3 to 9 each have a separately numbered form without the ProcessPayment_ prefix: 3
        /// and 56, 4 and 51, 5 and 70, 6 and 50, 7 and 19, 8 and 53, 9 and 54. They are distinct
        /// values that never compare equal, so choose by number, not by the shared suffix.
        /// </summary>
        [EnumMember()]
        ProcessPayment_BusinessInvalidAmount = 3,
        /// <summary>
        /// Codes 3 to 11 share their names and values with DaldefenErrorErrorDescription, so keep
        /// the two in step.
        /// </summary>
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
        [EnumMember()]
        BusinessInvalidSessionKey = 12,
        [EnumMember()]
        BusinessInvalidLogin = 13,
        [EnumMember()]
        BusinessInvalidDecryptedCredentials = 14,
        [EnumMember()]
        BusinessInvalidUserCredentials = 15,
        /// <summary>
        /// Distinct from BusinessInvalidMerchantIdValue at 26 despite the near-identical name; the
        /// two never compare equal.
        /// </summary>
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
        /// This exact spelling is what DataContractSerializer writes and reads for 55. Changing the
        /// name changes the serialized text and breaks name-based conversion with
        /// DaldefenErrorReasonType, which spells it the same way.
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
        /// A separate value from BusinessDuplicateOrder at 106 and ProcessPayment_DuplicatePayment
        /// at 11; none of the three is an alias of another.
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
        /// Codes 113 and 114 carry each other's names in DaldefenErrorReasonType. For example,
        /// (DaldefenErrorReasonType)(int)SystemCouldNotFindErrorContent is 113, which there is
        /// BusinessCustomerFacingErrorWarningPaymentProcessStopped; Enum.Parse on the name gives
        /// that enum's 114 instead.
        /// </summary>
        [EnumMember()]
        SystemCouldNotFindErrorContent = 113,
        /// <summary>
        /// 114 here is 113 in DaldefenErrorReasonType, so an integer cast in either direction swaps
        /// these two names.
        /// </summary>
        [EnumMember()]
        BusinessCustomerFacingErrorWarningPaymentProcessStopped = 114,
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
        /// Highest code. The two reason enums agree from 115 up to here, so a member added to only
        /// one of them gives a value that, cast into the other, has no name.
        /// </summary>
        [EnumMember()]
        BusinessInvalidPosReference = 123,
    }
}

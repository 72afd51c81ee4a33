/*
 * Two GetLocalisedMessage overloads: a description code plus languageId gives an
 * ErrorErrorDescriptionMessage, while a detailed reason code alone gives a string.
 */
using Daldefen.Domain.Exceptions;

namespace Daldefen.Domain.Managers
{
    public interface IMessageManager
    {
        ErrorErrorDescriptionMessage GetLocalisedMessage(DaldefenErrorErrorDescription errorErrorDescription, int languageId);
        string GetLocalisedMessage(DaldefenDetailedErrorReasonType errorErrorDescription);
    }
}

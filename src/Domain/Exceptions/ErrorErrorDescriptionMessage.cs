namespace Daldefen.Domain.Exceptions
{
    /// <summary>
    /// A localised error message that a message manager gives for an error description.
    /// </summary>
    public class ErrorErrorDescriptionMessage
    {
    }
}

using Daldefen.Common.Notification;

namespace Daldefen.Common.Contracts.Notifications
{
    /// <summary>
    /// A message shown to the user, with a title, a body and a kind that selects how it is handled.
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <value> The title. </value>
        string Title { get; }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value> The message. </value>
        string Message { get; }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value> The type. </value>
        NotificationType Type { get; }
    }
}

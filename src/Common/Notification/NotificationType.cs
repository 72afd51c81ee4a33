/*
 * Names the kinds of notification, each pinned to a fixed number.
 */
namespace Daldefen.Common.Notification
{
    public enum NotificationType
    {
        /// <summary>
        /// Zero, so an unassigned NotificationType reads as Default.
        /// </summary>
        Default = 0,
        Payment = 1,
        QrCode = 2,
        Status = 3,
        Error = 4
    }
}

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// Used to generated the appropriate NotificationSettings.
    /// </summary>
    public interface INotificationSettingsFactory
    {
        /// <summary>
        /// Gets the notification settings.
        /// </summary>
        /// <returns></returns>
        INotificationSettings GetNotificationSettings();
    }
}

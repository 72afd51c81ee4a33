using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// Settings for sending notifications to clients, each stored as a SettingItem.
    /// </summary>
    public interface INotificationSettings : IBaseSettings
    {
        /// <summary>
        /// Gets or sets the notification service port.
        /// </summary>
        /// <value> The port of the notification service. </value>
        SettingItem NotificationServicePort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable notifications].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enable notifications]; otherwise, <c>false</c> .
        /// </value>
        SettingItem EnableNotifications { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable qr code notifications].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enable qr code notifications]; otherwise, <c>false</c> .
        /// </value>
        SettingItem EnableQrCodeNotifications { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable receipt notifications].
        /// </summary>
        /// <value>
        /// <c>true</c> if [enable receipt notifications]; otherwise, <c>false</c> .
        /// </value>
        SettingItem EnableReceiptNotifications { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable second screen].
        /// </summary>
        /// <value> <c>true</c> if [enable second screen]; otherwise, <c>false</c> . </value>
        SettingItem EnableSecondScreen { get; set; }

        /// <summary>
        /// Gets or sets the notification time out.
        /// </summary>
        /// <value> The notification time out. </value>
        SettingItem NotificationTimeOut { get; set; }

        /// <summary>
        /// Gets or sets the notification signal R client URL.
        /// </summary>
        /// <value> The notification signal R client URL. </value>
        SettingItem NotificationSignalRClientUrl { get; set; }
    }
}

/*
 * Typed view over the notification settings: each property reads or replaces one SettingItem held
 * by BaseSettings under a NOTIFICATION_* key from the nested Const class. Each setter stores the
 * item and then raises OnPropertyChanged with a hand-written name. Unlike the client and host
 * classes, it carries no data-contract or service-contract attributes and overrides only
 * ApplicationId, not CacheKey.
 */
using System;
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    public class NotificationSettings : BaseSettings, INotificationSettings
    {
        public class Const
        {
            /// <summary>
            /// This is a static field because a Guid cannot be a const. ApplicationId reads it on
            /// every call.
            /// </summary>
            public static Guid APPLICATION_ID = new Guid("565fea4c-4af4-4c44-b562-5081b24e0fd4");

            public const string NotificationServicePort = "NOTIFICATION_PORT";
            public const string EnableNotifications = "NOTIFICATION_ENABLE";
            public const string EnableQrCodeNotifications = "NOTIFICATION_ENABLE_QR_CODE";
            public const string EnableReceiptNotifications = "NOTIFICATION_ENABLE_RECEIPT";
            public const string EnableSecondScreen = "NOTIFICATION_ENABLE_SECONDSCREEN";
            public const string NotificationTimeOut = "NOTIFICATION_TIMEOUT";
            public const string NotificationSignalRClientUrl = "NOTIFICATION_SIGNALRCLIENTURL";
        }

        /// <summary>
        /// The only override; cache-key behaviour comes unchanged from BaseSettings.
        /// </summary>
        public override Guid ApplicationId => Const.APPLICATION_ID;

        public SettingItem NotificationServicePort
        {
            get
            {
                // Looks up by the Const key. The setter passes only the item, so the key is not
                // rechecked on write.
                return GetSettingItem(Const.NotificationServicePort);
            }
            set
            {
                SetSettingItem(value);
                // A string literal, not nameof, so it must be edited by hand if the property is
                // renamed.
                OnPropertyChanged("NotificationServicePort");
            }
        }

        public SettingItem EnableNotifications
        {
            get
            {
                return GetSettingItem(Const.EnableNotifications);
            }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableNotifications");
            }
        }

        public SettingItem EnableQrCodeNotifications
        {
            get
            {
                return GetSettingItem(Const.EnableQrCodeNotifications);
            }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableQrCodeNotifications");
            }
        }

        public SettingItem EnableReceiptNotifications
        {
            get
            {
                return GetSettingItem(Const.EnableReceiptNotifications);
            }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableReceiptNotifications");
            }
        }

        public SettingItem EnableSecondScreen
        {
            get
            {
                return GetSettingItem(Const.EnableSecondScreen);
            }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableSecondScreen");
            }
        }

        /// <summary>
        /// No unit or bounds are enforced here; the SettingItem is returned exactly as
        /// GetSettingItem yields it.
        /// </summary>
        public SettingItem NotificationTimeOut
        {
            get
            {
                return GetSettingItem(Const.NotificationTimeOut);
            }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("NotificationTimeOut");
            }
        }

        public SettingItem NotificationSignalRClientUrl
        {
            get
            {
                // The URL text is neither parsed nor validated here; a malformed value reaches
                // whichever code consumes it.
                return GetSettingItem(Const.NotificationSignalRClientUrl);
            }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("NotificationSignalRClientUrl");
            }
        }
    }
}

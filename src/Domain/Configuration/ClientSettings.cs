/*
 * Typed view over the client-side settings: each property reads or replaces one SettingItem held
 * by BaseSettings under a CLIENT_* key from the nested Const class. Every setter stores first and
 * then raises OnPropertyChanged. The properties hold no state of their own; storage, lookup and
 * change notification all live in the base class. The class is marked for WCF data-contract
 * serialization, and ApplicationId ties the whole set to one fixed GUID.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Daldefen.Common;
using Daldefen.Common.Configuration.Settings.Interfaces;
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// KnownType names the class itself, so a ClientSettings sent where a base type is declared can
    /// still be deserialized as ClientSettings.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ClientSettings))]
    [ServiceContract(Namespace = "http://payments.example")]
    public class ClientSettings : BaseSettings, IClientSettings
    {
        /// <summary>
        /// Key strings that GetSettingItem receives, plus fixed identifiers. Changing a constant's
        /// text changes which stored item its property finds.
        /// </summary>
        public class Const
        {
            public const string SERVICE_NAME = "DaldefenPrintService";

            /// <summary>
            /// This is a static field rather than a const because a Guid has no compile-time
            /// literal form. ApplicationId returns it on every call.
            /// </summary>
            public static Guid APPLICATION_ID = new Guid("e30ae125-09f9-4938-a259-d3b18178386d");

            /// <summary>
            /// The CLIENT_ prefix distinguishes these keys from the HOST_ and NOTIFICATION_ keys
            /// used by HostSettings and NotificationSettings.
            /// </summary>
            public const string QRCodeFooterFile = "CLIENT_BANNER_QRCODE_FOOTER";
            public const string EnableBypassMode = "CLIENT_PRINTER_PASSTHROUGH_ENABLED";
            public const string MerchantSiteName = "CLIENT_SITE_MERCHANT_NAME";
            public const string EnablePrintLog = "CLIENT_PRINTER_LOG_ENABLED";
            public const string PrinterInterface = "CLIENT_PRINTER_INTERFACE";
            public const string EnableAsHostPrinter = "CLIENT_PRINTER_ENABLE_HOSTPRINTER";
            public const string BillRegex = "CLIENT_BILL_REGEX";
            public const string PrinterIPPort = "CLIENT_PRINTER_IP_PORT";
            public const string DaldefenPrinterName = "CLIENT_DALDEFEN_PRINTER_NAME";
            public const string DaldefenPrinterPort = "CLIENT_DALDEFEN_PRINTER_PORT";
            public const string PrinterWindowsName = "CLIENT_WINDOWS_PRINTER_NAME";
            public const string DefaultTipAmount = "CLIENT_QR_CODE_TIP_DEFAULT";
            public const string HostServiceIPAddress = "CLIENT_HOSTSERVICE_IP";
            public const string MerchantSiteId = "CLIENT_SITE_MERCHANTSITEID";
            public const string QRCodeHeaderFile = "CLIENT_BANNER_QRCODE_HEADER";
            public const string NotificationServicePort = "CLIENT_NOTIFICATIONMANAGER_PORT";
            public const string QRCodeMarketingBubblefile = "CLIENT_BANNER_QRCODE_MARKETING";
            public const string EnableSplitBill = "CLIENT_QR_CODE_SPLITBILL_ENABLE";
            public const string MerchantSiteCurrencyISO = "CLIENT_SITE_CURRENCY_ISO";
            public const string EnableCaptureMode = "CLIENT_PRINTER_CAPTURE_ENABLED";
            public const string MerchantId = "CLIENT_SITE_MERCHANTID";
            public const string EnableNativeImagePrinting = "CLIENT_PRINTER_NATIVEPRINT_ENABLED";
            public const string HostServicePort = "CLIENT_HOSTSERVICE_PORT";
            public const string EnableTip = "CLIENT_QR_CODE_TIP_ENABLE";
            public const string PrinterSerialPort = "CLIENT_PRINTER_SERIALPORT";
            public const string PrinterBaudRate = "CLIENT_PRINTER_BAUDRATE";
            public const string BillItemsRegex = "CLIENT_BILL_ITEMS_REGEX";
            public const string CustomQuestions = "CLIENT_QR_CODE_CUSTOM_QUESTIONS";
            public const string NotificationServiceIPaddress = "CLIENT_NOTIFICATIONMANAGER_IPADDRESS";
            public const string PrinterIPAddress = "CLIENT_PRINTER_IP_ADDRESS";
            public const string ReceiptHeaderFile = "CLIENT_BANNER_RECEIPT_HEADER";
            public const string QRCodeOffset = "CLIENT_QR_CODE_OFFSET";
            public const string PrinterPriorityPort = "CLIENT_PRINTER_ENABLE_PRIORITY_PORT";
            public const string EnablePrinterPriorityQueue = "CLIENT_PRINTER_ENABLE_PRIORITY";
            public const string InstallWindowsPrinter = "CLIENT_PRINTER_INSTALL_WINDOWS_PRINTER";

            /// <summary>
            /// A file name, not a setting key; no property in this class passes it to
            /// GetSettingItem.
            /// </summary>
            public const string ClientSettigsDataFile = "ClientSetting.tmp";

            /// <summary>
            /// String.Format with no arguments returns the format text unchanged, so this always
            /// yields CLIENT_SETTINGS_LIST. Unlike HostSettings.Const.CacheKey, it does not include
            /// the application ID.
            /// </summary>
            public static String ListCacheKey { get { return String.Format("CLIENT_SETTINGS_LIST"); } }
        }
         
        /// <summary>
        /// Overrides the base ApplicationId with the fixed client GUID. There is no setter, so
        /// deserialization cannot change it.
        /// </summary>
        [DataMember]
        public override Guid ApplicationId
        {
            get { return Const.APPLICATION_ID; }           
        }

        #region Properties
        
        /// <summary>
        /// The getter looks up by the Const key. The setter passes only the item, so nothing here
        /// ties the stored item to this property's key.
        /// </summary>
        public SettingItem QRCodeFooterFile
        {
            get { return GetSettingItem(Const.QRCodeFooterFile); }
            set
            {
                // The item is stored before the notification, so a listener that re-reads the
                // property already gets the new item.
                SetSettingItem(value);
                // The notification names the property with a string literal, unlike HostSettings,
                // which uses nameof. Renaming the property without editing this text leaves
                // listeners waiting on the old name.
                OnPropertyChanged("QRCodeFooterFile");
            }
        }

        public SettingItem EnableBypassMode
        {
            get { return GetSettingItem(Const.EnableBypassMode); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableBypassMode");
            }
        }

        public SettingItem MerchantSiteName
        {
            get { return GetSettingItem(Const.MerchantSiteName); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("MerchantSiteName");
            }
        }

        public SettingItem EnablePrintLog
        {
            get { return GetSettingItem(Const.EnablePrintLog); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnablePrintLog");
            }
        }

        public SettingItem PrinterInterface
        {
            get
            {
                // This is the only client property that logs. The item is formatted through {0},
                // so its ToString text goes to the debug log on every read.
                var item = GetSettingItem(Const.PrinterInterface);
                Log.DebugFormat("Returning {0} from ClientSettings", item);
                return item;
            }
            set
            {
                // Logged before SetSettingItem, so the log shows the attempted value even if
                // storing it throws.
                Log.DebugFormat("Setting value to {0} in ClientSettings", value);
                SetSettingItem(value);
                OnPropertyChanged("PrinterInterface");
            }
        }

        public SettingItem EnableAsHostPrinter
        {
            get { return GetSettingItem(Const.EnableAsHostPrinter); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableAsHostPrinter");
            }
        }

        public SettingItem BillRegex
        {
            // The pattern comes back as a SettingItem; nothing here compiles or validates it, so a
            // bad expression surfaces only where it is used.
            get { return GetSettingItem(Const.BillRegex); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("BillRegex");
            }
        }

        /// <summary>
        /// Typed as a SettingItem like the rest, so a port value is not parsed or range-checked
        /// here.
        /// </summary>
        public SettingItem PrinterIPPort
        {
            get { return GetSettingItem(Const.PrinterIPPort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("PrinterIPPort");
            }
        }

        public SettingItem DaldefenPrinterName
        {
            get { return GetSettingItem(Const.DaldefenPrinterName); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("DaldefenPrinterName");
            }
        }

        public SettingItem PrinterWindowsName
        {
            get { return GetSettingItem(Const.PrinterWindowsName); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("PrinterWindowsName");
            }
        }

        /// <summary>
        /// No numeric parsing or bounds check happens here; the SettingItem goes back exactly as
        /// GetSettingItem returns it.
        /// </summary>
        public SettingItem DefaultTipAmount
        {
            get { return GetSettingItem(Const.DefaultTipAmount); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("DefaultTipAmount");
            }
        }

        public SettingItem HostServiceIPAddress
        {
            get { return GetSettingItem(Const.HostServiceIPAddress); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("HostServiceIPAddress");
            }
        }

        public SettingItem MerchantSiteId
        {
            get { return GetSettingItem(Const.MerchantSiteId); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("MerchantSiteId");
            }
        }

        public SettingItem QRCodeHeaderFile
        {
            get { return GetSettingItem(Const.QRCodeHeaderFile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("QRCodeHeaderFile");
            }
        }

        public SettingItem NotificationServicePort
        {
            get { return GetSettingItem(Const.NotificationServicePort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("NotificationServicePort");
            }
        }

        public SettingItem QRCodeMarketingBubblefile
        {
            get { return GetSettingItem(Const.QRCodeMarketingBubblefile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("QRCodeMarketingBubblefile");
            }
        }

        public SettingItem EnableSplitBill
        {
            get { return GetSettingItem(Const.EnableSplitBill); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableSplitBill");
            }
        }

        public SettingItem MerchantSiteCurrencyISO
        {
            get { return GetSettingItem(Const.MerchantSiteCurrencyISO); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("MerchantSiteCurrencyISO");
            }
        }

        /// <summary>
        /// Declared apart from DaldefenPrinterName, though their keys sit together in Const.
        /// Property order has no effect on lookup.
        /// </summary>
        public SettingItem DaldefenPrinterPort
        {
            get { return GetSettingItem(Const.DaldefenPrinterPort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("DaldefenPrinterPort");
            }
        }

        public SettingItem EnableCaptureMode
        {
            get { return GetSettingItem(Const.EnableCaptureMode); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableCaptureMode");
            }
        }

        public SettingItem MerchantId
        {
            get { return GetSettingItem(Const.MerchantId); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("MerchantId");
            }
        }

        public SettingItem EnableNativeImagePrinting
        {
            get { return GetSettingItem(Const.EnableNativeImagePrinting); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableNativeImagePrinting");
            }
        }

        public SettingItem HostServicePort
        {
            get { return GetSettingItem(Const.HostServicePort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("HostServicePort");
            }
        }

        public SettingItem EnableTip
        {
            get { return GetSettingItem(Const.EnableTip); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("EnableTip");
            }
        }

        public SettingItem PrinterSerialPort
        {
            get { return GetSettingItem(Const.PrinterSerialPort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("PrinterSerialPort");
            }
        }

        /// <summary>
        /// As with the ports, the rate stays a SettingItem, and any conversion or validity check is
        /// left to the reader of this property.
        /// </summary>
        public SettingItem PrinterBaudRate
        {
            get { return GetSettingItem(Const.PrinterBaudRate); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("PrinterBaudRate");
            }
        }

        public SettingItem BillItemsRegex
        {
            // Like BillRegex, the pattern is stored and returned unchecked.
            get { return GetSettingItem(Const.BillItemsRegex); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("BillItemsRegex");
            }
        }

        /// <summary>
        /// Whatever structure the questions have is not interpreted here; the property only moves
        /// the SettingItem in and out by key.
        /// </summary>
        public SettingItem CustomQuestions
        {
            get { return GetSettingItem(Const.CustomQuestions); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("CustomQuestions");
            }
        }

        public SettingItem NotificationServiceIPaddress
        {
            get { return GetSettingItem(Const.NotificationServiceIPaddress); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("NotificationServiceIPaddress");
            }
        }

        public SettingItem PrinterIPAddress
        {
            get { return GetSettingItem(Const.PrinterIPAddress); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("PrinterIPAddress");
            }
        }

        public SettingItem ReceiptHeaderFile
        {
            get { return GetSettingItem(Const.ReceiptHeaderFile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("ReceiptHeaderFile");
            }
        }

        public SettingItem QRCodeOffset
        {
            get { return GetSettingItem(Const.QRCodeOffset); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("QRCodeOffset");
            }
        }

        public SettingItem InstallWindowsPrinter
        {
            // Like every setter in this class, the change notification uses a hand-written name
            // that must stay equal to the property name.
            get { return GetSettingItem(Const.InstallWindowsPrinter); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged("InstallWindowsPrinter");
            }
        }

        #endregion
    }
}

/*
 * Typed view over the host-side settings: each property reads or replaces one SettingItem held by
 * BaseSettings under a HOST_* key from the nested Const class. Setters store first and then raise
 * OnPropertyChanged with a nameof name, so a rename keeps the notification in step. Unlike
 * ClientSettings, it overrides CacheKey with a value built from its application GUID. Nothing here
 * converts or validates values; intervals, counts, ports and patterns all stay SettingItem
 * instances.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Daldefen.Common.Configuration;
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// KnownType lists the class itself, so a HostSettings sent where a base type is declared
    /// deserializes as HostSettings.
    /// </summary>
    [DataContract]
    [KnownType(typeof(HostSettings))]
    [ServiceContract(Namespace = "http://payments.example")]
    public class HostSettings : BaseSettings, IHostSettings
    {
        public class Const
        {
            public const string HOST_SERVICE_NAME = "DaldefenHostService";
            public const string SYNC_SERVICE_NAME = "DaldefenSyncService";

            /// <summary>
            /// This is a static field because a Guid cannot be a const. It feeds both ApplicationId
            /// and CacheKey.
            /// </summary>
            public static Guid APPLICATION_ID = new Guid("47d5cb10-0533-445c-9bd1-1a74383daec1");

            /// <summary>
            /// The HOST_ prefix separates these keys from the CLIENT_ keys, even where the suffix
            /// matches (for example QR_CODE_OFFSET).
            /// </summary>
            public const string ClosurePlugin = "HOST_CLOSURE_PLUGIN";
            public const string QRCodeOffset = "HOST_QR_CODE_OFFSET";
            public const string BillItemsRegex = "HOST_BILL_ITEMS_REGEX";
            public const string HostServiceIPAddress = "HOST_SERVICE_IP";
            public const string HostServicePort = "HOST_SERVICE_PORT";
            public const string MonitoringEndpoint = "HOST_MONITORING_ENDPOINT";
            public const string RetryInterval = "HOST_RETRY_INTERVAL";
            public const string ReceiptHeaderFile = "HOST_BANNER_RECEIPT_HEADER";
            public const string PointOfSaleSecret = "HOST_POSSECRET";
            public const string PointOfSaleKey = "HOST_POSKEY";
            public const string MonitoringInterval = "HOST_MONITORING_INTERVAL";
            public const string RetryCount = "HOST_RETRY_COUNT";
            public const string RetryEnabled = "HOST_RETRY_ENABLED";
            public const string BillRegex = "HOST_BILL_REGEX";
            public const string PointofSaleAPIEndpoint = "HOST_POS_ENDPOINT";
            public const string MerchantSiteId = "HOST_MERCHANTSITEID";
            public const string MerchantId = "HOST_MERCHANTID";            
            public const string QRCodeMarketingBubbleFile = "HOST_BANNER_QRCODE_MARKETING";
            public const string QRCodeFooterFile = "HOST_BANNER_QRCODE_FOOTER";
            public const string QRCodeHeaderFile = "HOST_BANNER_QRCODE_HEADER";
            public const string PrinterPriorityPort = "HOST_PRINTER_ENABLE_PRIORITY_PORT";
            public const string EnablePrinterPriorityQueue = "HOST_PRINTER_ENABLE_PRIORITY";
            public const string QRCodeEnableBillItems = "HOST_QRCODE_BILLITEMS_ENABLED";
            public const string QRCodeBillItemsMaxCount = "HOST_QRCODE_BILLITEMS_MAXCOUNT";

            /// <summary>
            /// Evaluated on every access. The result is HOST_SETTINGS_ followed by the GUID in its
            /// default hyphenated form and a trailing space that is part of the key, so lookups
            /// must use this property rather than retyping the text.
            /// </summary>
            public static string CacheKey => $"HOST_SETTINGS_{APPLICATION_ID} ";
        }

        /// <summary>
        /// Expression-bodied, so each call returns the current value of the static field.
        /// </summary>
        public override Guid ApplicationId => Const.APPLICATION_ID;

        /// <summary>
        /// Gives the base class the host-specific key from Const; the client class supplies none.
        /// </summary>
        public override string CacheKey => Const.CacheKey;

        #region Properties
        
        public SettingItem ClosurePlugin
        {
            // Same lookup-by-key pattern as every property here. The setter below passes only the
            // item, not this key.
            get { return GetSettingItem(Const.ClosurePlugin); }
            set
            {
                SetSettingItem(value);
                // nameof keeps this string equal to the property name through renames.
                OnPropertyChanged(nameof(ClosurePlugin));
            }
        }

        public SettingItem QRCodeMarketingBubbleFile
        {
            get { return GetSettingItem(Const.QRCodeMarketingBubbleFile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(QRCodeMarketingBubbleFile));
            }
        }

        public SettingItem QRCodeOffset
        {
            get { return GetSettingItem(Const.QRCodeOffset); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(QRCodeOffset));
            }
        }

        public SettingItem BillItemsRegex
        {
            get { return GetSettingItem(Const.BillItemsRegex); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(BillItemsRegex));
            }
        }

        public SettingItem HostServiceIPAddress
        {
            get { return GetSettingItem(Const.HostServiceIPAddress); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(HostServiceIPAddress));
            }
        }

        public SettingItem HostServicePort
        {
            get { return GetSettingItem(Const.HostServicePort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(HostServicePort));
            }
        }

        public SettingItem MonitoringEndpoint
        {
            get { return GetSettingItem(Const.MonitoringEndpoint); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(MonitoringEndpoint));
            }
        }

        /// <summary>
        /// Stays a SettingItem; nothing here turns it into the int seconds that RetryManager's
        /// constructor takes.
        /// </summary>
        public SettingItem RetryInterval
        {
            get { return GetSettingItem(Const.RetryInterval); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(RetryInterval));
            }
        }

        public SettingItem ReceiptHeaderFile
        {
            get { return GetSettingItem(Const.ReceiptHeaderFile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(ReceiptHeaderFile));
            }
        }

        public SettingItem PointOfSaleSecret
        {
            get { return GetSettingItem(Const.PointOfSaleSecret); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(PointOfSaleSecret));
            }
        }

        public SettingItem PointOfSaleKey
        {
            get { return GetSettingItem(Const.PointOfSaleKey); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(PointOfSaleKey));
            }
        }

        /// <summary>
        /// No unit or range is enforced here; the value is returned exactly as stored.
        /// </summary>
        public SettingItem MonitoringInterval
        {
            get { return GetSettingItem(Const.MonitoringInterval); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(MonitoringInterval));
            }
        }

        public SettingItem MerchantSiteId
        {
            get { return GetSettingItem(Const.MerchantSiteId); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(MerchantSiteId));
            }
        }

        public SettingItem RetryCount
        {
            // As with RetryInterval, no conversion to a count happens in this class.
            get { return GetSettingItem(Const.RetryCount); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(RetryCount));
            }
        }

        public SettingItem RetryEnabled
        {
            // Returned as a SettingItem, not a bool; any interpretation of the flag happens in the
            // code that reads it.
            get { return GetSettingItem(Const.RetryEnabled); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(RetryEnabled));
            }
        }

        public SettingItem BillRegex
        {
            get { return GetSettingItem(Const.BillRegex); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(BillRegex));
            }
        }

        public SettingItem QRCodeFooterFile
        {
            get { return GetSettingItem(Const.QRCodeFooterFile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(QRCodeFooterFile));
            }
        }

        public SettingItem PointofSaleAPIEndpoint
        {
            get { return GetSettingItem(Const.PointofSaleAPIEndpoint); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(PointofSaleAPIEndpoint));
            }
        }

        public SettingItem MerchantId
        {
            get { return GetSettingItem(Const.MerchantId); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(MerchantId));
            }
        }

        public SettingItem QRCodeHeaderFile
        {
            get { return GetSettingItem(Const.QRCodeHeaderFile); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(QRCodeHeaderFile));
            }
        }

        /// <summary>
        /// This flag and PrinterPriorityPort below have properties here, while ClientSettings
        /// defines the matching keys only in its Const.
        /// </summary>
        public SettingItem EnablePrinterPriorityQueue
        {
            get { return GetSettingItem(Const.EnablePrinterPriorityQueue); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(EnablePrinterPriorityQueue));
            }
        }

        public SettingItem PrinterPriorityPort
        {
            get { return GetSettingItem(Const.PrinterPriorityPort); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(PrinterPriorityPort));
            }
        }

        public SettingItem QRCodeEnableBillItems
        {
            get { return GetSettingItem(Const.QRCodeEnableBillItems); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(QRCodeEnableBillItems));
            }
        }

        public SettingItem QRCodeBillItemsMaxCount
        {
            // The maximum is not range-checked here, so zero or negative values pass through
            // unchanged.
            get { return GetSettingItem(Const.QRCodeBillItemsMaxCount); }
            set
            {
                SetSettingItem(value);
                OnPropertyChanged(nameof(QRCodeBillItemsMaxCount));
            }
        }

        #endregion
    }
}

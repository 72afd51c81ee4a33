using System.Collections.Generic;
using System.ComponentModel;
using log4net;
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// Host-side settings; every property is a SettingItem.
    /// </summary>
    public interface IHostSettings : IBaseSettings
    {
        SettingItem ClosurePlugin { get; set; }
        SettingItem QRCodeMarketingBubbleFile { get; set; }
        SettingItem QRCodeOffset { get; set; }
        SettingItem BillItemsRegex { get; set; }
        SettingItem HostServiceIPAddress { get; set; }
        SettingItem HostServicePort { get; set; }
        SettingItem MonitoringEndpoint { get; set; }
        SettingItem RetryInterval { get; set; }
        SettingItem ReceiptHeaderFile { get; set; }
        SettingItem PointOfSaleSecret { get; set; }
        SettingItem PointOfSaleKey { get; set; }
        SettingItem MonitoringInterval { get; set; }
        SettingItem MerchantSiteId { get; set; }
        SettingItem RetryCount { get; set; }
        SettingItem BillRegex { get; set; }
        SettingItem QRCodeFooterFile { get; set; }
        SettingItem PointofSaleAPIEndpoint { get; set; }
        SettingItem MerchantId { get; set; }
        SettingItem QRCodeHeaderFile { get; set; }

        /// <summary>
        /// Printer priority queue settings.
        /// </summary>
        SettingItem EnablePrinterPriorityQueue { get; set; }
        SettingItem PrinterPriorityPort { get; set; }

        /// <summary>
        /// Settings for the bill items shown with the QR code.
        /// </summary>
        SettingItem QRCodeEnableBillItems { get; set; }
        SettingItem QRCodeBillItemsMaxCount { get; set; }

        /// <summary>
        /// Gets the cache key for retrieving the Settings from Cache repository.
        /// </summary>
        string CacheKey { get; }

        /// <summary>
        /// Gets or sets the log.
        /// </summary>
        /// <value> The log. </value>
        ILog Log { get; set; }

        /// <summary>
        /// Gets or sets the setting items.
        /// </summary>
        /// <value> The setting items. </value>
        List<SettingItem> SettingItems { get; set; }

        /// <summary>
        /// Gets or sets the setting items hash key.
        /// </summary>
        /// <value> The setting items hash key. </value>
        string SettingItemsHashKey { get; set; }

        /// <summary>
        /// Whether these host settings are active.
        /// </summary>
        bool IsEnabled { get; set; }
        string Name { get; set; }

        /// <summary>
        /// Sets the setting.
        /// </summary>
        /// <param name="systemName"> Name of the system. </param>
        /// <param name="value"> The value. </param>
        void SetSetting(string systemName, string value);

        /// <summary>
        /// Raised when a setting value changes.
        /// </summary>
        event PropertyChangedEventHandler PropertyChanged;
    }
}

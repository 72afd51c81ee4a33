using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// Client-side settings. Each one is a SettingItem, so values are held as setting entries
    /// rather than typed fields.
    /// </summary>
    public interface IClientSettings : IBaseSettings
    {
        /// <summary>
        /// Gets or sets the bill items regex.
        /// </summary>
        /// <value> The bill items regex. </value>
        SettingItem BillItemsRegex { get; set; }

        /// <summary>
        /// Gets or sets the bill regex.
        /// </summary>
        /// <value> The bill regex. </value>
        SettingItem BillRegex { get; set; }

        /// <summary>
        /// Gets or sets the custom questions.
        /// </summary>
        /// <value> The custom questions. </value>
        SettingItem CustomQuestions { get; set; }

        /// <summary>
        /// Gets or sets the default tip amount.
        /// </summary>
        /// <value> The default tip amount. </value>
        SettingItem DefaultTipAmount { get; set; }

        /// <summary>
        /// Gets or sets the enable as host printer.
        /// </summary>
        /// <value> The enable as host printer. </value>
        SettingItem EnableAsHostPrinter { get; set; }

        /// <summary>
        /// Gets or sets the enable bypass mode.
        /// </summary>
        /// <value> The enable bypass mode. </value>
        SettingItem EnableBypassMode { get; set; }

        /// <summary>
        /// Gets or sets the enable capture mode.
        /// </summary>
        /// <value> The enable capture mode. </value>
        SettingItem EnableCaptureMode { get; set; }

        /// <summary>
        /// Gets or sets the enable native image printing.
        /// </summary>
        /// <value> The enable native image printing. </value>
        SettingItem EnableNativeImagePrinting { get; set; }

        /// <summary>
        /// Gets or sets the enable print log.
        /// </summary>
        /// <value> The enable print log. </value>
        SettingItem EnablePrintLog { get; set; }

        /// <summary>
        /// Gets or sets the enable split bill.
        /// </summary>
        /// <value> The enable split bill. </value>
        SettingItem EnableSplitBill { get; set; }

        /// <summary>
        /// Gets or sets the enable tip.
        /// </summary>
        /// <value> The enable tip. </value>
        SettingItem EnableTip { get; set; }

        /// <summary>
        /// Gets or sets the host service IP address.
        /// </summary>
        /// <value> The host service IP address. </value>
        SettingItem HostServiceIPAddress { get; set; }

        /// <summary>
        /// Gets or sets the host service port.
        /// </summary>
        /// <value> The host service port. </value>
        SettingItem HostServicePort { get; set; }

        /// <summary>
        /// Gets or sets the merchant id.
        /// </summary>
        /// <value> The merchant id. </value>
        SettingItem MerchantId { get; set; }

        /// <summary>
        /// Gets or sets the merchantsite currency ISO.
        /// </summary>
        /// <value> The merchantsite currency ISO. </value>
        SettingItem MerchantSiteCurrencyISO { get; set; }

        /// <summary>
        /// Gets or sets the merchant site id.
        /// </summary>
        /// <value> The merchant site id. </value>
        SettingItem MerchantSiteId { get; set; }

        /// <summary>
        /// Gets or sets the name of the merchant site.
        /// </summary>
        /// <value> The name of the merchant site. </value>
        SettingItem MerchantSiteName { get; set; }

        /// <summary>
        /// Gets or sets the notification service ip address.
        /// </summary>
        /// <value> The notification service ip address. </value>
        SettingItem NotificationServiceIPaddress { get; set; }

        /// <summary>
        /// Gets or sets the notification service port.
        /// </summary>
        /// <value> The notification service port. </value>
        SettingItem NotificationServicePort { get; set; }

        /// <summary>
        /// Gets or sets the printer baud rate.
        /// </summary>
        /// <value> The printer baud rate. </value>
        SettingItem PrinterBaudRate { get; set; }

        /// <summary>
        /// Gets or sets the printer interface.
        /// </summary>
        /// <value> The printer interface. </value>
        SettingItem PrinterInterface { get; set; }

        /// <summary>
        /// Gets or sets the printer IP address.
        /// </summary>
        /// <value> The printer IP address. </value>
        SettingItem PrinterIPAddress { get; set; }

        /// <summary>
        /// Gets or sets the printer IP port.
        /// </summary>
        /// <value> The printer IP port. </value>
        SettingItem PrinterIPPort { get; set; }

        /// <summary>
        /// Gets or sets the printer serial port.
        /// </summary>
        /// <value> The printer serial port. </value>
        SettingItem PrinterSerialPort { get; set; }

        /// <summary>
        /// Gets or sets the name of the printer windows.
        /// </summary>
        /// <value> The name of the printer windows. </value>
        SettingItem PrinterWindowsName { get; set; }

        /// <summary>
        /// Gets or sets the QR code footer file.
        /// </summary>
        /// <value> The QR code footer file. </value>
        SettingItem QRCodeFooterFile { get; set; }

        /// <summary>
        /// Gets or sets the QR code header file.
        /// </summary>
        /// <value> The QR code header file. </value>
        SettingItem QRCodeHeaderFile { get; set; }

        /// <summary>
        /// Gets or sets the QR code marketing bubblefile.
        /// </summary>
        /// <value> The QR code marketing bubblefile. </value>
        SettingItem QRCodeMarketingBubblefile { get; set; }

        /// <summary>
        /// Gets or sets the QR code offset.
        /// </summary>
        /// <value> The QR code offset. </value>
        SettingItem QRCodeOffset { get; set; }

        /// <summary>
        /// Gets or sets the receipt header file.
        /// </summary>
        /// <value> The receipt header file. </value>
        SettingItem ReceiptHeaderFile { get; set; }

        /// <summary>
        /// Gets or sets the daldefen printer windows name.
        /// </summary>
        /// <value> The daldefen printer windows name. </value>
        SettingItem DaldefenPrinterName { get; set; }

        /// <summary>
        /// Gets or sets the daldefen printer windows port.
        /// </summary>
        /// <value> The daldefen printer windows port. </value>
        SettingItem DaldefenPrinterPort { get; set; }

        /// <summary>
        /// Gets or sets the daldefen installered windows printer.
        /// </summary>
        /// <value> The daldefen installered windows printer. </value>
        SettingItem InstallWindowsPrinter { get; set; }
    }
}

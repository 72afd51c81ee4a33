/*
 * A data contract with four string members, one for each banner file: receipt header, QR code
 * header, QR code footer and QR code marketing bubble.
 */
using System.Runtime.Serialization;

namespace Daldefen.Domain.Model.Dtos
{
    [DataContract]
    public class BannersDto
    {
        [DataMember] public string ReceiptHeaderFile { get; set; }

        [DataMember] public string QRCodeHeaderFile { get; set; }

        [DataMember] public string QRCodeFooterFile { get; set; }

        [DataMember] public string QRCodeMarketingBubbleFile { get; set; }
    }
}

namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// An invoice to print or encode as a QR code.
    /// </summary>
    public class Invoice
    {
    }
}

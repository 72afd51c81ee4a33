namespace Daldefen.Domain.Model.ValueObject
{
    /// <summary>
    /// The discount type of a location.
    /// </summary>
    public class DiscountType
    {
    }
}

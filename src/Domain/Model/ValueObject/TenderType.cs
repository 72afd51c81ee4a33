namespace Daldefen.Domain.Model.ValueObject
{
    /// <summary>
    /// The tender type of a location.
    /// </summary>
    public class TenderType
    {
    }
}

namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// A country.
    /// </summary>
    public class Country
    {
    }
}

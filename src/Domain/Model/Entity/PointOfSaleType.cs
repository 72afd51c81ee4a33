/*
 * A plain int-keyed point-of-sale type with an internal and a friendly name.
 */
namespace Daldefen.Domain.Model.Entity
{
    public class PointOfSaleType
    {
        #region Public Properties

        public int Id { get; set; }
        public string Name { get; set; }
        public string FriendlyName { get; set; }

        #endregion
    }
}

/*
 * A voucher with a name, a type and an amount, all held as strings, including the amount.
 */
namespace Daldefen.Domain.Model.Entity
{
    public class Voucher
    {
        #region Public Properties

        public string Name { get; set; }

        public string Type { get; set; }

        public string Amount { get; set; }

        #endregion Public Properties
    }
}

/*
 * Long-keyed IRepository for Currency: SaveCurrency returns a Currency and GetCurrencies returns a
 * list.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface ICurrencyRepository : IRepository<long>
    {
        Currency SaveCurrency(Currency currency);
        List<Currency> GetCurrencies();
    }
}

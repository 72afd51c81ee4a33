/*
 * Saves a Country, returning a Country, and returns a List<Country> from GetCountries; it has no
 * IRepository base.
 */
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity;

namespace Daldefen.Domain.Repositories
{
    public interface ICountryRepository
    {
        Country SaveCountry(Country country);
        List<Country> GetCountries();
    }
}

using Daldefen.Common.Configuration;
using Daldefen.Common.Configuration.Settings.Interfaces;

namespace Daldefen.Domain.Configuration.ConfigurationHandler
{
    /// <summary>
    /// Interface for the repository for configuration.
    /// </summary>
    /// <remarks>
    /// Handles reading and saving of the configuration file.
    /// </remarks>
    public interface IConfigurationSectionManager
    {
        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <returns></returns>
        DaldefenConfigurationSection<T> GetSettings<T>() where T : class, IDaldefenSettings, new();

        /// <summary>
        /// Saves the specified configuration section.
        /// </summary>
        /// <param name="cfgSection">The configuration section.</param>
        void Save<T>(DaldefenConfigurationSection<T> cfgSection) where T : class, IDaldefenSettings, new();
    }
}

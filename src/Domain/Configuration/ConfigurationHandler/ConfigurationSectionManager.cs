/*
 * Reads and writes one typed settings section of daldefen.config through a
 * DaldefenConfigurationSectionHandler opened per call. Failures are logged and swallowed: a failed
 * read returns an empty section, and a failed save leaves the caller uninformed.
 */
using System;
using Daldefen.Common;
using Daldefen.Common.Configuration;
using Daldefen.Common.Configuration.Settings.Interfaces;

namespace Daldefen.Domain.Configuration.ConfigurationHandler
{
    public class ConfigurationSectionManager : Logable, IConfigurationSectionManager
    {
        public DaldefenConfigurationSection<T> GetSettings<T>() where T : class, IDaldefenSettings, new()
        {
            try
            {
                // The handler is disposed when the method returns, so the returned section is used
                // after its handler is gone.
                using (var handler = new DaldefenConfigurationSectionHandler())
                {
                    return handler.Open<T>();
                }
            }
            catch (Exception e)
            {
                Log.ErrorFormat("Error Retrieving Settings from daldefen.config for the following reason : {0} : Returning New instance", e.Message);
            }

            // Reached only after an exception, so callers cannot tell a read failure from a
            // section that is simply empty.
            return new DaldefenConfigurationSection<T>();
        }

        public void Save<T>(DaldefenConfigurationSection<T> cfgSection) where T : class, IDaldefenSettings, new()
        {
            try
            {
                using (var handler = new DaldefenConfigurationSectionHandler())
                {
                    // Re-opens the stored section and copies only Settings from the caller's
                    // object. Any other state on cfgSection is not written.
                    var section = handler.Open<T>();
                    section.Settings = cfgSection.Settings;
                    handler.Save(section);
                }
            }
            catch (Exception e)
            {
                Log.ErrorFormat("Error saving Settings to daldefen.config for the following reason : {0}", e.Message);
            }
        }
    }
}

using System;
using System.Configuration;
using System.IO;
using Daldefen.Common.Configuration.Settings.Interfaces;

namespace Daldefen.Common.Configuration
{
    /// <summary>
    /// Opens daldefen.config in the application's base directory and saves it back.
    /// </summary>
    public class DaldefenConfigurationSectionHandler : IDisposable
    {
        /// <summary>
        /// Name of the settings file.
        /// </summary>
        private const string FileName = "daldefen.config";

        private System.Configuration.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="DaldefenConfigurationSectionHandler"/> class.
        /// </summary>
        public DaldefenConfigurationSectionHandler()
        {
            var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName) };
            _configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// Gives the section of the settings type, added to the configuration when missing.
        /// </summary>
        /// <returns></returns>
        public DaldefenConfigurationSection<T> Open<T>() where T : class, IDaldefenSettings, new()
        {
            var sectionName = typeof(T).Name;
            var section = _configuration.GetSection(sectionName) as DaldefenConfigurationSection<T>;
            if (section == null)
            {
                section = new DaldefenConfigurationSection<T>();
                _configuration.Sections.Add(sectionName, section);
            }
            return section;
        }

        /// <summary>
        /// Saves the configuration that holds the section to the file.
        /// </summary>
        /// <param name="section">The section.</param>
        public void Save<T>(DaldefenConfigurationSection<T> section) where T : class, IDaldefenSettings, new()
        {
            _configuration.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Releases the configuration.
        /// </summary>
        public void Dispose()
        {
            _configuration = null;
        }
    }
}

using System.Configuration;
using Daldefen.Common.Configuration.Settings.Interfaces;
using Newtonsoft.Json;

namespace Daldefen.Common.Configuration
{
    /// <summary>
    /// Configuration section that keeps one settings object as JSON in its "settings" attribute.
    /// </summary>
    /// <typeparam name="T">The type of the settings.</typeparam>
    public class DaldefenConfigurationSection<T> : ConfigurationSection where T : class, IDaldefenSettings, new()
    {
        private const string SettingsAttribute = "settings";

        private T _settings;

        /// <summary>
        /// Gets or sets the settings; a section with no stored settings gives a new instance.
        /// </summary>
        /// <value> The settings. </value>
        public T Settings
        {
            get
            {
                if (_settings == null)
                {
                    var json = (string)this[SettingsAttribute];
                    _settings = string.IsNullOrEmpty(json) ? new T() : JsonConvert.DeserializeObject<T>(json);
                }
                return _settings;
            }
            set
            {
                _settings = value;
                this[SettingsAttribute] = JsonConvert.SerializeObject(value);
            }
        }

        [ConfigurationProperty(SettingsAttribute, DefaultValue = "")]
        private string SettingsJson
        {
            get { return (string)this[SettingsAttribute]; }
        }
    }
}

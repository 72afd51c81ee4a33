using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Daldefen.Common;
using Daldefen.Common.Cache;
using Daldefen.Common.Configuration.Settings.Interfaces;
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// Settings of one application instance, held as SettingItems found by their SystemName.
    /// </summary>
    [DataContract]
    public abstract class BaseSettings : Logable, INotifyPropertyChanged, ICacheable, IDaldefenSettings
    {
        /// <summary>
        /// Raised when a setting value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the application id.
        /// </summary>
        public abstract Guid ApplicationId { get; }

        [DataMember]
        public Guid ApplicationInstanceId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public List<SettingItem> SettingItems { get; set; } = new List<SettingItem>();

        [DataMember]
        public string SettingItemsHashKey { get; set; }

        /// <summary>
        /// Gets the cache key for retrieving the Settings from Cache repository.
        /// </summary>
        public virtual string CacheKey
        {
            get { return string.Format("SETTINGS_{0}", ApplicationId); }
        }

        /// <summary>
        /// Gives the item with the system name, or null when there is none.
        /// </summary>
        /// <param name="systemName"> Name of the system. </param>
        /// <returns></returns>
        public SettingItem GetSettingItem(string systemName)
        {
            return SettingItems.FirstOrDefault(s => s.SystemName == systemName);
        }

        /// <summary>
        /// Replaces the item of the same system name, or adds it.
        /// </summary>
        /// <param name="settingItem"> The setting item. </param>
        public void SetSettingItem(SettingItem settingItem)
        {
            var index = SettingItems.FindIndex(s => s.SystemName == settingItem.SystemName);
            if (index >= 0)
            {
                SettingItems[index] = settingItem;
            }
            else
            {
                SettingItems.Add(settingItem);
            }
        }

        /// <summary>
        /// Sets the value of the item with the system name, adding the item when missing.
        /// </summary>
        /// <param name="systemName"> Name of the system. </param>
        /// <param name="value"> The value. </param>
        public void SetSetting(string systemName, string value)
        {
            var settingItem = GetSettingItem(systemName);
            if (settingItem == null)
            {
                settingItem = new SettingItem { SystemName = systemName };
                SettingItems.Add(settingItem);
            }
            settingItem.Value = value;
        }

        /// <summary>
        /// Raises PropertyChanged for the property.
        /// </summary>
        /// <param name="propertyName"> Name of the property. </param>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/*
 * Builds a settings object of the caller's chosen BaseSettings type from one application instance
 * and the application that defines its settings. The first pass turns each instance setting into a
 * visible item, but only when its ApplicationSettingId matches a defined setting and its value is
 * non-null. The second pass appends every defined setting whose SystemName is not yet among the
 * items, using that setting's DefaultValue. The hash of the finished list is stored last, so it
 * covers both the instance values and the defaults.
 */
using System.Collections.Generic;
using System.Linq;
using Daldefen.Common.Extensions;
using Daldefen.Domain.Configuration;
using Daldefen.Domain.Model.Entity;
using Daldefen.Domain.Model.ValueObject;

namespace Daldefen.Domain.Extensions
{
    public static class ApplicationInstanceExtensions
    {
        public static TBaseApplication AsBaseApplication<TBaseApplication>(this ApplicationInstance applicationInstance, Application application) where TBaseApplication : BaseSettings, new()
        {
            var basesettings = new TBaseApplication();
            basesettings.ApplicationInstanceId = applicationInstance.Id;
            basesettings.Name = application.Name;
            basesettings.IsEnabled = applicationInstance.IsEnabled;

            var settings = new List<SettingItem>();
            foreach (var applicationInstanceSetting in applicationInstance.ApplicationInstanceSettings)
            {
                var setting = new SettingItem();
                // If no definition has this id, or the instance value is null, the instance
                // setting is dropped. A null-valued setting still reappears in the second pass
                // with its default, because that pass matches by SystemName. For example, a
                // defined "Timeout" whose instance value is null ends up with the default.
                var applicationSetting = application.ApplicationSettings.FirstOrDefault(s => s.Id == applicationInstanceSetting.ApplicationSettingId);

                if (applicationSetting != null && applicationInstanceSetting.Value != null)
                {
                    setting.ApplicationSettingId = applicationInstanceSetting.ApplicationSettingId;
                    setting.Value = applicationInstanceSetting.Value.ToString();
                    setting.Label = applicationSetting.Name;
                    setting.Description = applicationSetting.Description;
                    setting.SystemName = applicationSetting.SystemName;
                    setting.IsVisible = true;
                    settings.Add(setting);
                }
            }

            // The second pass adds to this same list object, so the items it appends land in
            // basesettings.SettingItems.
            basesettings.SettingItems = settings;

            // The filter reads SettingItems on each step, so items appended earlier in this loop
            // count as present. If two definitions share a SystemName, only the first is added.
            foreach (var x in application.ApplicationSettings.Where(x => !basesettings.SettingItems.Select(y => y.SystemName).Contains(x.SystemName)))
            {
                basesettings.SettingItems.Add(new SettingItem()
                    {
                        ApplicationSettingId = x.Id,
                        Value = x.DefaultValue,
                        Label = x.Name,
                        Description = x.Description,
                        SystemName = x.SystemName,
                        IsVisible = true
                    });
            }

            // The hash is computed after both passes, so a change to a default value changes the
            // key even when no instance value changed.
            basesettings.SettingItemsHashKey = basesettings.SettingItems.Hash();
            return basesettings;
        }
    }
}

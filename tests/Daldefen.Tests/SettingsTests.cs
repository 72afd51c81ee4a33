/*
 * Tests the settings model. Typed properties on ClientSettings and HostSettings read and write
 * SettingItems by their system name and raise PropertyChanged.
 * ApplicationInstance.AsBaseApplication builds typed settings by pairing instance values with the
 * application's settings and defaults. ConfigurationSectionManager saves sections to a config file
 * beside the test assembly and reads them back. The file tests share one path, so each of them
 * deletes or overwrites the file first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Daldefen.Domain.Configuration;
using Daldefen.Domain.Configuration.ConfigurationHandler;
using Daldefen.Domain.Extensions;
using Daldefen.Domain.Model.Entity;
using Daldefen.Domain.Model.ValueObject;
using Xunit;

namespace Daldefen.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreReadAndWrittenByTheirKey()
        {
            var clientSettings = new ClientSettings();
            var changed = new List<string>();
            ((INotifyPropertyChanged)clientSettings).PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            var hostSettings = new HostSettings { RetryCount = new SettingItem { SystemName = HostSettings.Const.RetryCount, Value = "3" } };

            clientSettings.EnableTip = new SettingItem { SystemName = ClientSettings.Const.EnableTip, Value = "true" };
            // The second assignment replaces the first item instead of adding another, so
            // SettingItems holds exactly one entry with that name.
            clientSettings.EnableTip = new SettingItem { SystemName = ClientSettings.Const.EnableTip, Value = "false" };
            ((IHostSettings)hostSettings).SetSetting(HostSettings.Const.RetryCount, "5");

            Assert.Equal("false", clientSettings.EnableTip.Value);
            Assert.Equal("false", clientSettings.SettingItems.Single(i => i.SystemName == "CLIENT_QR_CODE_TIP_ENABLE").Value);
            Assert.Equal(new[] { "EnableTip", "EnableTip" }, changed);
            Assert.Equal("5", hostSettings.RetryCount.Value);
        }

        private static Application HostApplication()
        {
            return new Application
            {
                Id = HostSettings.Const.APPLICATION_ID,
                Name = "Host",
                ApplicationSettings = new List<ApplicationSetting>
                {
                    new ApplicationSetting { Id = 1, Name = "Retry count", SystemName = HostSettings.Const.RetryCount, DefaultValue = "3" },
                    new ApplicationSetting { Id = 2, Name = "Retry interval", SystemName = HostSettings.Const.RetryInterval, DefaultValue = "30" },
                    new ApplicationSetting { Id = 3, Name = "Merchant", SystemName = HostSettings.Const.MerchantId, DefaultValue = "0" }
                }
            };
        }

        /// <summary>
        /// Setting ids 1 and 2 match the application's settings; id 2 has a null value, id 3 has no
        /// instance value, and 99 matches nothing.
        /// </summary>
        private static ApplicationInstance HostInstance(string retryCount)
        {
            return new ApplicationInstance
            {
                Id = new Guid("0b5e1f6c-22f4-4a5e-9d51-6f1e2b8d7a11"),
                IsEnabled = true,
                ApplicationInstanceSettings = new List<ApplicationInstanceSetting>
                {
                    new ApplicationInstanceSetting { ApplicationSettingId = 1, Value = retryCount },
                    new ApplicationInstanceSetting { ApplicationSettingId = 2, Value = null },
                    new ApplicationInstanceSetting { ApplicationSettingId = 99, Value = "unknown" }
                }
            };
        }

        [Fact]
        public void AnInstanceGivesTypedSettingsFromItsValuesAndTheApplicationDefaults()
        {
            var instance = HostInstance("5");

            // Trace: id 1 takes the instance value 5, id 2's null falls back to the default 30, id
            // 3 takes its default 0, and 99 is dropped, giving 3 items.
            var settings = instance.AsBaseApplication<HostSettings>(HostApplication());

            Assert.Equal(3, settings.SettingItems.Count);
            Assert.Equal("5", settings.RetryCount.Value);
            Assert.Equal("30", settings.RetryInterval.Value);
            Assert.Equal("0", settings.MerchantId.Value);
            Assert.Equal("Host", settings.Name);
            Assert.True(settings.IsEnabled);
            Assert.Equal(instance.Id, settings.ApplicationInstanceId);
            // The hash key must be equal for equal values built separately and must change when
            // one value changes.
            Assert.Equal(settings.SettingItemsHashKey, HostInstance("5").AsBaseApplication<HostSettings>(HostApplication()).SettingItemsHashKey);
            Assert.NotEqual(settings.SettingItemsHashKey, HostInstance("6").AsBaseApplication<HostSettings>(HostApplication()).SettingItemsHashKey);
        }

        /// <summary>
        /// Shared by both file tests; xUnit runs the tests of one class one at a time, so they do
        /// not collide.
        /// </summary>
        private static readonly string ConfigFile = Path.Combine(AppContext.BaseDirectory, "daldefen.config");

        [Fact]
        public void SettingsSavedToTheFileAreReadBackByANewManager()
        {
            // Starts with no file, so both sections begin as new, empty settings.
            File.Delete(ConfigFile);
            var client = new ConfigurationSectionManager().GetSettings<ClientSettings>();
            client.Settings.EnableTip = new SettingItem { SystemName = ClientSettings.Const.EnableTip, Value = "true", Label = "Tip" };
            client.Settings.MerchantId = new SettingItem { SystemName = ClientSettings.Const.MerchantId, Value = "1234" };
            var notification = new ConfigurationSectionManager().GetSettings<NotificationSettings>();
            notification.Settings.NotificationTimeOut = new SettingItem { SystemName = NotificationSettings.Const.NotificationTimeOut, Value = "15" };

            // Two separate managers save to the same file; reading back both sections shows the
            // second save kept the first.
            new ConfigurationSectionManager().Save(client);
            new ConfigurationSectionManager().Save(notification);
            var readClient = new ConfigurationSectionManager().GetSettings<ClientSettings>().Settings;
            var readNotification = new ConfigurationSectionManager().GetSettings<NotificationSettings>().Settings;

            // Compares the name, value and label of every item, in order.
            Assert.Equal(client.Settings.SettingItems.Select(i => i.ToString() + i.Label), readClient.SettingItems.Select(i => i.ToString() + i.Label));
            Assert.Equal("1234", readClient.MerchantId.Value);
            Assert.Equal("15", readNotification.NotificationTimeOut.Value);
            // Only the one item that was set is expected back.
            Assert.Single(readNotification.SettingItems);
        }

        [Fact]
        public void AFileThatCannotBeReadGivesNewEmptySettings()
        {
            // Truncated XML that cannot be parsed.
            File.WriteAllText(ConfigFile, "<configuration><ClientSettings");

            // Expected to give new, empty settings instead of throwing.
            var section = new ConfigurationSectionManager().GetSettings<ClientSettings>();

            Assert.Empty(section.Settings.SettingItems);
            // Deleted so later tests do not start from the broken file.
            File.Delete(ConfigFile);
        }
    }
}

/*
 * Holds a shared log4net logger and a private helper that creates a settings object of the
 * requested type with its parameterless constructor and logs the type's name before returning it.
 */
using Daldefen.Domain.Configuration;
using log4net;

namespace Daldefen.Domain.Extensions
{
    public static class AutofacExtensions
    {
        public static ILog Log = LogManager.GetLogger(typeof (AutofacExtensions));

        private static T LoadSettingsFromFile<T>() where T : BaseSettings, new()
        {
            var settings = new T();

            var message = string.Format("Loading settings from local file : {0}", settings.GetType());
            Log.Info(message);

            return settings;
        }
    }
}

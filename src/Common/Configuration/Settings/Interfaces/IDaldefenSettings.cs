namespace Daldefen.Common.Configuration.Settings.Interfaces
{
    /// <summary>
    /// Marks settings that can be kept in a <see cref="DaldefenConfigurationSection{T}"/>.
    /// </summary>
    public interface IDaldefenSettings
    {
    }
}

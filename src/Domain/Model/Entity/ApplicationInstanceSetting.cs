namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// The value an application instance stores for one application setting.
    /// </summary>
    public class ApplicationInstanceSetting
    {
        public long ApplicationSettingId { get; set; }
        public string Value { get; set; }
    }
}

/*
 * Fourteen setting value kinds numbered 0 to 13; zero is String, so an unset SettingDataType reads
 * as String.
 */
namespace Daldefen.Domain.Model.ValueObject
{
    public enum SettingDataType
    {
        String = 0,
        Integer = 1,
        Guid = 2,
        EmailAddress = 3,
        Url = 4,
        Boolean = 5,
        Money = 6,
        IpAddress = 7,
        Hidden = 8,
        FolderPath = 9,
        FilePath = 10,
        Password = 11,
        JsonData = 12,
        Enum = 13
    }
}

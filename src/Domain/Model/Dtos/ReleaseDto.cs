/*
 * A version made of major, sprint and build numbers, set by the constructor but still writable
 * afterwards. ToString joins them with dots, so (3, 12, 405) prints as 3.12.405.
 */
namespace Daldefen.Domain.Model.Dtos
{
    public class ReleaseDto
    {
        public ReleaseDto(int major, int sprint, int buildNumber)
        {
            Major = major;
            Sprint = sprint;
            BuildNumber = buildNumber;
        }

        #region Public Members

        public int Major { get; set; }
        public int Sprint { get; set; }
        public int BuildNumber { get; set; }

        public override string ToString()
        {
            return string.Join(".", Major, Sprint, BuildNumber);
        }
        #endregion
    }
}

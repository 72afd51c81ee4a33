using System;

namespace Daldefen.Domain.Annotations
{
    /// <summary>
    /// This enumeration used to specify relation of the marked element with it's owner
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default equals Itself (1); WithMembers is 1 | 2 = 3.
        /// </summary>
        Default = Itself,
        Itself = 1,

        /// <summary>
        /// Members of the type marked with attribute are considered used
        /// </summary>
        Members = 2,

        /// <summary>
        /// Members of the marked type plus members of this type are considered used
        /// </summary>
        WithMembers = Itself | Members,
    }
}

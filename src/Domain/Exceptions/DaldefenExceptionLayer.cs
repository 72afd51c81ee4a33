using System;
using System.Runtime.Serialization;

namespace Daldefen.Domain.Exceptions
{
    /// <summary>
    /// Numbering starts at 1, so default(DaldefenExceptionLayer), which is 0, is not a named
    /// member.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum DaldefenExceptionLayer
    {
        [EnumMember]
        None = 1,

        [EnumMember]
        ApiController = 2,
    }
}

using System;

namespace Daldefen.Domain.Configuration
{
    /// <summary>
    /// Identity shared by every settings kind.
    /// </summary>
    public interface IBaseSettings
    {
        /// <summary>
        /// Gets the application id.
        /// </summary>
        Guid ApplicationId { get; }

        /// <summary>
        /// Gets or sets the application instance id.
        /// </summary>
        Guid ApplicationInstanceId { get; set; }
    }
}

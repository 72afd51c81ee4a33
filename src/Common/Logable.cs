using log4net;

namespace Daldefen.Common
{
    /// <summary>
    /// Base class that gives a sub-class a log4net logger named after its own type.
    /// </summary>
    public abstract class Logable
    {
        /// <summary>
        /// Gets or sets the log.
        /// </summary>
        /// <value> The log. </value>
        public ILog Log { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Logable"/> class.
        /// </summary>
        protected Logable()
        {
            Log = LogManager.GetLogger(GetType());
        }
    }
}

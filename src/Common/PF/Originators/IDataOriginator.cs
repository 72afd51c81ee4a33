using System;
using Daldefen.Common.PF.Events;

namespace Daldefen.Common.PF.Originators
{
    /// <summary>
    /// Source of messages, with a lifecycle and events for start, catch-up and errors.
    /// </summary>
    public interface IDataOriginator
    {
        /// <summary>
        /// Raised when the Data Originator starts.
        /// </summary>
        event EventHandler Started;

        /// <summary>
        /// Raised when all messages have been processed.
        /// </summary>
        event EventHandler ProcessedMissedItems;

        /// <summary>
        /// Raised when an error has occurred.
        /// </summary>
        event EventHandler<EventArgs<Exception>> ProcessingError;

        /// <summary>
        /// Starts this instance.
        /// </summary>
        void Start();

        /// <summary>
        /// Stops this instance.
        /// </summary>
        void Stop();

        /// <summary>
        /// Determines whether [can stop].
        /// </summary>
        /// <returns></returns>
        bool CanStop();
    }
}

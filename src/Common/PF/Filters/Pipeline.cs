using System.Collections.Generic;
using System.Linq;
using Daldefen.Common.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Runs registered filters in registration order, feeding each the last message produced so
    /// far.
    /// </summary>
    public class Pipeline : IPipeline
    {
        /// <summary>
        /// Sync lock object.
        /// </summary>
        private static readonly object SyncLock = new object();

        /// <summary>
        /// Stores all IProcessors.
        /// </summary>
        private readonly List<IFilter> _filters = new List<IFilter>();

        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        public ProcessResult Execute(IPipelineMessage inputMessage)
        {
            // The lock is static, so every pipeline instance runs one message at a time across the
            // whole process.
            lock (SyncLock)
            {
                var result = new ProcessResult();

                foreach (var processor in _filters)
                {
                    // Once a filter returns CanContinue false, the rest are skipped.
                    if (result.CanContinue == false)
                        continue;

                    // Filters that add no message leave the original input in place for the next
                    // filter.
                    if (result.HasResult == true)
                    {
                        // Continue processing based on result from previous processing rounds
                        result += processor.Execute(result.Results.Last());
                    }
                    else
                    {
                        // Initial processing result
                        result += processor.Execute(inputMessage);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Used to register a <see cref="IFilter"/>.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        public IPipeline Register(IFilter filter)
        {
            Guard.ArgumentNotNull(filter, "filter");

            // Registration shares the execution lock, so filters cannot be added while a message
            // is running.
            lock (SyncLock)
            {
                this._filters.Add(filter);
                return this;
            }
        }
    }
}

using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Daldefen.Domain.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Runs subscribers one after another in ascending Priority instead of in parallel.
    /// </summary>
    public class SequentialMemqueuedFilter : MemoryQueuedFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SequentialMemqueuedFilter" /> class.
        /// </summary>
        /// <param name="queueSubscribers">The queue subscribers.</param>
        public SequentialMemqueuedFilter(IEnumerable<IQueueSubscriber> queueSubscribers)
            : base(queueSubscribers)
        {
        }

        /// <summary>
        /// Processes the messages.
        /// </summary>
        /// <param name="message">The message.</param>
        protected override void ProcessMessages(PaymentNotificationMessage message)
        {
            // Each call times itself on its own stopwatch.
            var stopwatch = Stopwatch.StartNew();

            // ToList fixes the order for this pass; an exception from one subscriber stops the
            // remaining ones.
            Subscribers.ToList().ForEach( s =>
                {
                    s.Execute(message);
                    Log.DebugFormat("Processed by: [{0}]", s.GetType().Name);
                }
            );

            stopwatch.Stop();
            Log.DebugFormat("Processing completed in {0} milliseconds", stopwatch.Elapsed.TotalMilliseconds);
        }
    }


}

using Daldefen.Common.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Used to act as a base filter.
    /// </summary>
    public abstract class QueueSubscriberBase : IQueueSubscriber
    {
        /// <summary>
        /// Gets the priority of the processor.
        /// </summary>
        /// <value>
        /// The priority.
        /// </value>
        public abstract uint Priority { get; }

        /// <summary>
        /// Gets the filter.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        public IFilter Filter { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueueSubscriberBase" /> class.
        /// </summary>
        /// <param name="filter">The filter.</param>
        protected QueueSubscriberBase(IFilter filter)
        {
            Guard.ArgumentNotNull(filter, "filter");

            this.Filter = filter;
        }

        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        public ProcessResult Execute(IPipelineMessage inputMessage)
        {
            // Delegates straight to the wrapped filter; Priority affects only how queued filters
            // order subscribers.
            return this.Filter.Execute(inputMessage);
        }
    }
}

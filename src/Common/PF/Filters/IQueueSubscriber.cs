namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// A subscriber is a filter with a priority; lower values sort first.
    /// </summary>
    public interface IQueueSubscriber : IFilter
    {
        /// <summary>
        /// Gets the priority of the processor.
        /// </summary>
        /// <value>
        /// The priority.
        /// </value>
        uint Priority { get; }

        /// <summary>
        /// Gets the filter.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        IFilter Filter { get; }
    }
}

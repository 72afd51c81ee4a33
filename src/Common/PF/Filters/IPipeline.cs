using Daldefen.Common.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Executes a number of filters in a specific order.
    /// </summary>
    public interface IPipeline : IFilter
    {
        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        ProcessResult Execute(IPipelineMessage inputMessage);

        /// <summary>
        /// Used to register a <see cref="IFilter"/>.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        IPipeline Register(IFilter filter);
    }
}

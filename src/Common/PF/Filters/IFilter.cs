using Daldefen.Common.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Untyped filter entry point, so the pipeline can chain filters of different message types.
    /// </summary>
    public interface IFilter
    {
        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        ProcessResult Execute(IPipelineMessage inputMessage);
    }

    /// <summary>
    /// Typed form; the in modifier lets a filter for a base message type be used where a derived
    /// one is expected.
    /// </summary>
    public interface IFilter<in TIn> : IFilter where TIn : IPipelineMessage
    {
        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        ProcessResult Execute(TIn inputMessage);
    }
}

using System.Diagnostics;
using Daldefen.Common.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Base filter for one message type; a message of another type is logged and ends the pipeline
    /// instead of throwing.
    /// </summary>
    public abstract class FilterBase<TIn> : Logable, IFilter<TIn> where TIn : IPipelineMessage
    {
        /// <summary>
        /// Processes the the message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        protected abstract ProcessResult Process(TIn inputMessage);

        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        ProcessResult IFilter.Execute(IPipelineMessage inputMessage)
        {
            // A null message also fails this test, and then GetType on it throws inside the log
            // call.
            if (!(inputMessage is TIn))
            {
                Log.ErrorFormat("Error: Incorrect type received. Expecting: [{0}] Received: [{1}]", typeof(TIn), inputMessage.GetType().FullName);
                return TerminateResult();
            }
            return this.Execute((TIn) inputMessage);
        }

        /// <summary>
        /// Executes the specified input message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        public ProcessResult Execute(TIn inputMessage)
        {
            // Each call times itself on its own stopwatch, so concurrent calls on the same
            // instance do not share one.
            var stopWatch = Stopwatch.StartNew();
            var result = this.Process(inputMessage);
            stopWatch.Stop();
            Log.InfoFormat("Message Processing completed by: [{0}] Time taken: [{1}]", GetType().FullName, stopWatch.Elapsed.TotalMilliseconds);
            return result;
        }

        /// <summary>
        /// Terminates the result.
        /// </summary>
        /// <returns></returns>
        protected virtual ProcessResult TerminateResult()
        {
            return new ProcessResult(false);
        }
    }
}

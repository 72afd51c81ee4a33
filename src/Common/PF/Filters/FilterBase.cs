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
        /// Used the monitor the time taking to perform this task.
        /// </summary>
        private readonly Stopwatch _stopWatch = new Stopwatch();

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
            // The stopwatch is shared by concurrent calls on the same instance.
            _stopWatch.Restart();
            var result = this.Process(inputMessage);
            _stopWatch.Stop();
            Log.InfoFormat("Message Processing completed by: [{0}] Time taken: [{1}]", GetType().FullName, _stopWatch.Elapsed.TotalMilliseconds);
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

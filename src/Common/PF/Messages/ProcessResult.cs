using System.Collections.Generic;
using System.Linq;

namespace Daldefen.Common.PF.Messages
{
    /// <summary>
    /// Used to indicate the result of the <see cref="IPipelineMessage"/> and indicate if the internal pipeline can continue.
    /// </summary>
    public class ProcessResult
    {
        /// <summary>
        /// Determines the outcome of the executed filters.
        /// </summary>
        /// <remarks>
        /// Used to indicate whether the internal pipeline can continue.
        /// </remarks>
        public bool CanContinue { get; set; }

        /// <summary>
        /// Used to store the processing result/s <see cref="IPipelineMessage"/>.
        /// </summary>
        private readonly List<IPipelineMessage> _resultList = new List<IPipelineMessage>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessResult"/> class.
        /// </summary>
        /// <remarks>
        /// This constructor enables the <see cref="CanContinue"/> property to true
        /// </remarks>
        public ProcessResult()
            : this(true)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessResult"/> class.
        /// </summary>
        /// <param name="canContinue">if set to <c>true</c> [can continue].</param>
        public ProcessResult(bool canContinue)
        {
            this.CanContinue = canContinue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessResult"/> class.
        /// </summary>
        /// <param name="canContinue">if set to <c>true</c> [can continue].</param>
        /// <param name="result">The result.</param>
        public ProcessResult(bool canContinue, IPipelineMessage result)
            : this(canContinue)
        {
            // Null results are rejected, so the result list never holds a null entry.
            Guard.ArgumentNotNull(result, "result");

            this._resultList.Add(result);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessResult"/> class.
        /// </summary>
        /// <param name="result">The result.</param>
        public ProcessResult(IPipelineMessage result)
            : this(true, result)
        { }

        /// <summary>
        /// Adds the result.
        /// </summary>
        /// <param name="result">The result.</param>
        public void AddResult(IPipelineMessage result)
        {
            Guard.ArgumentNotNull(result, "result");

            this._resultList.Add(result);
        }

        /// <summary>
        /// Adds a <see cref="ProcessResult" />.
        /// </summary>
        /// <param name="processResult">The processor result.</param>
        public void Add(ProcessResult processResult)
        {
            // Only the messages are copied; CanContinue of the argument is left alone here and is
            // taken over only by the + operator.
            Guard.ArgumentNotNull(processResult, "processorResult");

            processResult._resultList.ForEach(o => this._resultList.Add(o));
        }

        /// <summary>
        /// Adds the specified left and right processor results.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns></returns>
        public static ProcessResult operator +(ProcessResult left, ProcessResult right)
        {
            // A null right side leaves left unchanged. Left is mutated and returned, not copied,
            // so a + b changes a.
            if (right != null)
            {
                left.Add(right);
                // The latest result decides: true + false gives false, false + true gives true.
                left.CanContinue = right.CanContinue;
            }

            return left;
        }

        /// <summary>
        /// An accessor that will retrieve a <see cref="IPipelineMessage"/> by its position within the collection.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public object this[int index]
        {
            // Negative indexes fail in the guard; an index past the end still throws from the
            // list.
            get
            {
                Guard.ArgumentNotLessThanZero(index, "index");

                return this._resultList[index];
            }
        }

        /// <summary>
        /// True once any filter has added a message, even if CanContinue is false.
        /// </summary>
        public bool HasResult
        {
            get
            {
                return this._resultList.Any();
            }
        }

        /// <summary>
        /// Gets the results <see cref="IPipelineMessage"/>.
        /// </summary>
        /// <value>
        /// The results.
        /// </value>
        public IEnumerable<IPipelineMessage> Results
        {
            // Read-only wrapper, so callers cannot change the list, though later Add calls still
            // show through it.
            get
            {
                return this._resultList.AsReadOnly();
            }
        }

        /// <summary>
        /// Creates the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public static ProcessResult Create(IPipelineMessage message)
        {
            return new ProcessResult(message);
        }
    }
}

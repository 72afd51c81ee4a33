using System;
using Daldefen.Common.PF.Events;
using Daldefen.Common.PF.Filters;

namespace Daldefen.Common.PF.Originators
{
    /// <summary>
    /// Base class for data originators.
    /// </summary>
    public abstract class DataOriginatorBase : IDataOriginator
    {
        /// <summary>
        /// Allows the sub-class to execute before starting.
        /// </summary>
        protected abstract void PrepareForStart();

        /// <summary>
        /// Allows the sub-class to execute before stopping.
        /// </summary>
        protected abstract void PrepareForStop();

        /// <summary>
        /// Raised when the Data Originator starts.
        /// </summary>
        public event EventHandler Started;

        /// <summary>
        /// Raised when all messages have been processed.
        /// </summary>
        public event EventHandler ProcessedMissedItems;

        /// <summary>
        /// Raised when an error has occurred.
        /// </summary>
        public event EventHandler<EventArgs<Exception>> ProcessingError;

        /// <summary>
        /// Gets the processor.
        /// </summary>
        public IFilter Processor { get; private set; }

        /// <summary>
        /// The processor is required and fixed for the life of the originator; a null one fails
        /// here rather than at Start.
        /// </summary>
        protected DataOriginatorBase(IFilter processor)
        {
            Guard.ArgumentNotNull(processor, "processor");
            this.Processor = processor;
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public void Start()
        {
            // The sub-class is prepared before Started is raised, so handlers never see a
            // half-started originator.
            PrepareForStart();
            if (Started != null)
            {
                Started(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Stops this instance.
        /// </summary>
        public void Stop()
        {
            // CanStop is virtual; a sub-class that returns false makes Stop a no-op, and
            // PrepareForStop is never called.
            if(this.CanStop() == true)
            {
                PrepareForStop();
            }
        }

        /// <summary>
        /// Determines whether [can stop].
        /// </summary>
        /// <returns></returns>
        public virtual bool CanStop()
        {
            return true;
        }

        /// <summary>
        /// Raises Started without calling PrepareForStart, for sub-classes that start themselves.
        /// </summary>
        protected virtual void RaiseStarted()
        {
            if (Started != null)
            {
                Started(this, EventArgs.Empty);
            }
        }

        protected virtual void RaiseProcessedItems()
        {
            if (ProcessedMissedItems != null)
            {
                ProcessedMissedItems(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The exception must not be null, since EventArgs rejects a null notification.
        /// </summary>
        protected virtual void RaiseProcessingError(Exception ex)
        {
            if (ProcessingError != null)
            {
                ProcessingError(this, new EventArgs<Exception>(ex));
            }
        }
    }
}

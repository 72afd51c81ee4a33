using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Daldefen.Common.PF.Messages;
using Daldefen.Domain.PF.Messages;

namespace Daldefen.Common.PF.Filters
{
    /// <summary>
    /// Message processing filter.
    /// </summary>
    public class MemoryQueuedFilter : FilterBase<PaymentNotificationMessage>
    {
        /// <summary>
        /// Used to keep track of processings Notification.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ConcurrentQueue<PaymentNotificationMessage>> _paymentsProcessing = new ConcurrentDictionary<string, ConcurrentQueue<PaymentNotificationMessage>>();

        /// <summary>
        /// The processors.
        /// </summary>
        protected readonly IEnumerable<IQueueSubscriber> Subscribers;

        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryQueuedFilter"/> class.
        /// </summary>
        /// <param name="queueSubscribers">The processors.</param>
        public MemoryQueuedFilter(IEnumerable<IQueueSubscriber> queueSubscribers)
        {
            Guard.ArgumentNotNull(queueSubscribers, "queueSubscribers");

            // Subscribers are sorted once by ascending Priority; the lazy OrderBy is re-evaluated
            // on every enumeration of the sequence.
            this.Subscribers = queueSubscribers.OrderBy(s => s.Priority);
        }

        /// <summary>
        /// Processes the the message.
        /// </summary>
        /// <param name="inputMessage">The input message.</param>
        /// <returns></returns>
        protected override ProcessResult Process(PaymentNotificationMessage inputMessage)
        {
            try
            {
                Log.Debug("Entering.");
                // Finding or creating the till's queue and enqueuing is one step with respect to
                // the worker's removal of the queue, so no message joins a queue that nothing reads.
                lock (_paymentsProcessing)
                {
                    ConcurrentQueue<PaymentNotificationMessage> paymentsWorkItems;
                    // A null PosReference is keyed as the empty string, so all such payments share one
                    // queue.
                    if (_paymentsProcessing.TryGetValue(inputMessage.Notification.PosReference ?? string.Empty, out paymentsWorkItems) == true)
                    {
                        // A payment already waiting for this till is not queued twice; matching is by
                        // PaymentId.
                        if (paymentsWorkItems.All(pwi => pwi.Notification.PaymentId != inputMessage.Notification.PaymentId))
                        {
                            Log.DebugFormat("En-queuing paymentsWorkItem PaymentId:[{0}]", inputMessage.Notification.PaymentId);
                            paymentsWorkItems.Enqueue(inputMessage);
                        }
                        // Processing happens in the background, so the pipeline is always told to stop
                        // after this filter.
                        return this.TerminateResult();
                    }
                    // First payment for this till: create its queue and start one background worker to
                    // drain it.
                    paymentsWorkItems = new ConcurrentQueue<PaymentNotificationMessage>();
                    paymentsWorkItems.Enqueue(inputMessage);
                    _paymentsProcessing.TryAdd(inputMessage.Notification.PosReference ?? string.Empty, paymentsWorkItems);

                    Task.Factory.StartNew(() => SendToSubscribers(inputMessage.Notification.PosReference ?? string.Empty));

                    return this.TerminateResult();
                }
            }
            finally
            {
                Log.Debug("Leaving.");
            }
        }

        /// <summary>
        /// Sends to processors.
        /// </summary>
        /// <param name="posReference">The pos reference.</param>
        private void SendToSubscribers(string posReference)
        {
            try
            {
                Log.Debug("Entering.");
                ConcurrentQueue<PaymentNotificationMessage> workItems;
                _paymentsProcessing.TryGetValue(posReference, out workItems);
                if (workItems == null)
                {
                    Log.Debug("Payments Queue is null.");
                    return;
                }

                while (workItems.Count > 0)
                {
                    PaymentNotificationMessage message;
                    // The message stays at the head while it is processed, so the queue is never
                    // empty during that time and a concurrent Process call finds it and appends
                    // instead of starting a second worker.
                    workItems.TryPeek(out message);
                    try
                    {
                        this.ProcessMessages(message);
                    }
                    catch (Exception exception)
                    {
                        // A subscriber's failure is logged and the message is passed over, so the
                        // worker goes on with the till's later messages.
                        Log.Error(exception.Message, exception);
                    }
                    workItems.TryDequeue(out message);
                }

                // Under the same lock as Process, no message can join the queue between this
                // re-check and the removal; messages that arrived after the loop ended get a new
                // worker.
                lock (_paymentsProcessing)
                {
                    _paymentsProcessing.TryRemove(posReference, out workItems);

                    if (workItems.Count > 0)
                    {
                        _paymentsProcessing.TryAdd(posReference, workItems);
                        Task.Factory.StartNew(() => SendToSubscribers(posReference));
                    }
                }
            }
            finally
            {
                Log.Debug("Leaving.");
            }

        }

        /// <summary>
        /// Processes the messages.
        /// </summary>
        /// <param name="message">The message.</param>
        protected virtual void ProcessMessages(PaymentNotificationMessage message)
        {
            // Subscribers run concurrently here, so priority only affects the order they are
            // handed out, not the order they finish.
            ParallelLoopResult result = Parallel.ForEach(this.Subscribers, subscriber =>
            {
                subscriber.Execute(message);
            });

            Log.InfoFormat("Parallel loop completed: [{0}] Lowest Breakdown Iteration: [{1}]", result.IsCompleted, result.LowestBreakIteration.GetValueOrDefault(0));
        }
    }
}

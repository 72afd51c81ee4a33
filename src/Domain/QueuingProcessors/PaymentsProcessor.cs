/*
 * Runs payment work items one at a time, in arrival order, on a background task, and hands failed
 * items to an optional retry processor. EnqueuePayment adds an item and starts the loop in
 * ProcessQueue only when the state is Stopped. The loop drains the queue and sets Stopped once it
 * finds the queue empty. Each item runs while the loop holds a ManualResetEvent, which the
 * constructor also gives to the retry processor, so main-queue items and retries take turns.
 */
namespace Daldefen.Domain.QueuingProcessors
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading;
    using System.Threading.Tasks;
    using Common;
    using Common.Enums;
    using Domain.Model.Entity;
    using Payments;

    public class PaymentsProcessor : Logable, IPaymentsProcessor
    {
        /// <summary>
        /// Enqueuers and the loop share this queue, and its monitor also makes the empty check and
        /// the state changes one step.
        /// </summary>
        private readonly ConcurrentQueue<PaymentWorkItem> _paymentsProcessingQueue;
        /// <summary>
        /// Created signaled, so the first WaitOne passes. It is Reset while an item runs and Set
        /// after.
        /// </summary>
        private readonly ManualResetEvent _processingResetEventHandle = new ManualResetEvent(true);
        /// <summary>
        /// Written by the enqueuing thread and the loop task, and read by IsProcessing.
        /// </summary>
        private QueueProcessingStates _paymentsCurrentState;
        private readonly IRetryProcessor _retryQueueProcessor;

        public bool IsProcessing
        {
            get { return _paymentsCurrentState == QueueProcessingStates.IsProcessing; }
        }

        public PaymentsProcessor(IRetryProcessor retryQueueProcessor)
        {
            _retryQueueProcessor = retryQueueProcessor;

            // A null retry processor is allowed; failed items are then only logged.
            if (retryQueueProcessor != null)
            {
                // Shares the handle, so a retry waits while a main-queue item runs and the other
                // way round.
                _retryQueueProcessor.SetLock(_processingResetEventHandle);
            }

            _paymentsProcessingQueue = new ConcurrentQueue<PaymentWorkItem>();
            _paymentsCurrentState = QueueProcessingStates.Stopped;
        }

        public void EnqueuePayment(PaymentWorkItem paymentsWorkItem)
        {
            // Enqueuing and reading the state are one step with respect to the loop's last look at
            // the queue and its move to Stopped, so no item waits in a queue that nothing reads.
            lock (_paymentsProcessingQueue)
            {
                _paymentsProcessingQueue.Enqueue(paymentsWorkItem);

                // While the state is IsProcessing or Cooldown, a running loop picks this item up,
                // so only Stopped starts a new loop.
                if (_paymentsCurrentState != QueueProcessingStates.Stopped)
                {
                    return;
                }
                _paymentsCurrentState = QueueProcessingStates.IsProcessing;
            }
            // Called outside the lock because StartProcessing waits for the loop, and the loop
            // takes this same lock.
            StartProcessing();
        }

        private void StartProcessing()
        {
            Log.Debug("queue not processing, beginning processing");
            _paymentsCurrentState = QueueProcessingStates.IsProcessing;
            // Wait blocks the enqueuing caller until the loop finds the queue empty, including
            // items added meanwhile by other threads.
            Task.Factory.StartNew(ProcessQueue).Wait();
        }

        private void ProcessQueue()
        {
            try
            {
                while (true)
                {
                    lock (_paymentsProcessingQueue)
                    {
                        // Checked under the same lock as EnqueuePayment, so an item enqueued just
                        // before this check is seen here.
                        if (_paymentsProcessingQueue.Count == 0)
                        {
                            _paymentsCurrentState = QueueProcessingStates.Stopped;
                            break;
                        }
                    }

                    Log.Debug("Locking: Waiting one on processing lock.");
                    // Waiting and resetting are one step under the handle's monitor, which the
                    // retry processor takes too, so no retry passes WaitOne before the Reset.
                    lock (_processingResetEventHandle)
                    {
                        _processingResetEventHandle.WaitOne();
                        Log.Debug("Locking: locking down processing lock");

                        _processingResetEventHandle.Reset();
                    }
                    _paymentsCurrentState = QueueProcessingStates.IsProcessing;

                    PaymentWorkItem processWorkItem;
                    // Only the loop removes items, so the non-empty check above ensures there is
                    // one to take.
                    _paymentsProcessingQueue.TryDequeue(out processWorkItem);

                    // The count adds back the dequeued item, so with 3 items left the log shows "1
                    // of 4".
                    Log.DebugFormat("processing : 1 of {0} with ID: {1}", _paymentsProcessingQueue.Count + 1, processWorkItem.Payment.MerchantOrderId);

                    // A false result counts as a failure. An exception goes to the catch below and
                    // ends the loop.
                    if (processWorkItem.Process())
                    {
                        Log.DebugFormat("Processing completed successfully on id: {0}", processWorkItem.Payment.MerchantOrderId);
                    }
                    else if (_retryQueueProcessor != null)
                    {
                        // The retry processor only schedules a timer here, so the loop goes on at
                        // once.
                        _retryQueueProcessor.EnqueuePayment(processWorkItem);
                        Log.Debug("Payment item added to retry queue");
                    }
                    else
                    {
                        Log.Debug("No retry processor added.");
                    }

                    // Between items the state is Cooldown; taking the next item sets IsProcessing
                    // again.
                    _paymentsCurrentState = QueueProcessingStates.Cooldown;

                    Log.Debug("Locking: unlocking processing lock");
                    // Lets a waiting retry timer or the next iteration pass WaitOne.
                    _processingResetEventHandle.Set();
                }

                Log.Debug("payment queue processed.");
            }
            catch (Exception exception)
            {
                Log.Error(exception.Message, exception);
                // Stopped lets the next EnqueuePayment start a new loop. Items still queued wait
                // until then.
                _paymentsCurrentState = QueueProcessingStates.Stopped;
                // The lock that the failed item held is released for later items and retries.
                _processingResetEventHandle.Set();
            }
        }
    }
}

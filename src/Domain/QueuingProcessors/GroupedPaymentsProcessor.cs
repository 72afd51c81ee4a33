namespace Daldefen.Domain.QueuingProcessors
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Threading.Tasks;
    using Daldefen.Common;
    using Daldefen.Domain.Model.Entity;
    using Daldefen.Domain.Payments;
    /// <summary>
    /// Keeps one queue per MerchantOrderId and one task per queue, so payments for the same order
    /// run in arrival order while different orders run in parallel.
    /// </summary>
    public class GroupedPaymentsProcessor : Logable, IPaymentsProcessor
    {
        /// <summary>
        /// This is static, so every instance shares the same set of per-order queues.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ConcurrentQueue<PaymentWorkItem>> _paymentsProcessing = new ConcurrentDictionary<string, ConcurrentQueue<PaymentWorkItem>>();

        public bool IsProcessing 
        {
            // This is true while any order still has a queue. The key is removed only after its
            // queue is drained.
            get { return _paymentsProcessing.Count > 0; }
        }

        public void EnqueuePayment(PaymentWorkItem paymentsWorkItem)
        {
            Guard.ArgumentNotNull(paymentsWorkItem, "paymentsWorkItem");

            Log.DebugFormat("Received for En-queuing paymentsWorkItem PaymentId:[{0}]", paymentsWorkItem.Confirmation.PaymentId);

            // Finding or creating the order's queue and enqueuing is one step with respect to the
            // worker's removal of the key, so no payment joins a queue that nothing reads.
            lock (_paymentsProcessing)
            {
                if (_paymentsProcessing.TryGetValue(paymentsWorkItem.Payment.MerchantOrderId, out ConcurrentQueue<PaymentWorkItem> queue))
                {
                    // A PaymentId already waiting or in progress for this order is ignored. This works
                    // because an item stays in the queue until its Process call returns.
                    if (queue.All(pwi => pwi.Confirmation.PaymentId != paymentsWorkItem.Confirmation.PaymentId))
                    {
                        Log.DebugFormat("En-queuing paymentsWorkItem PaymentId:[{0}]", paymentsWorkItem.Confirmation.PaymentId);
                        queue.Enqueue(paymentsWorkItem);
                    }
                }
                else
                {
                    // Only the first payment for an order creates the queue and starts its worker.
                    // Later payments join the existing queue.
                    queue = new ConcurrentQueue<PaymentWorkItem>();
                    queue.Enqueue(paymentsWorkItem);

                    _paymentsProcessing.TryAdd(paymentsWorkItem.Payment.MerchantOrderId, queue);

                    Task.Factory.StartNew(() =>
                    {
                        ProcessPayment(paymentsWorkItem.Payment.MerchantOrderId);
                    });
                }
            }
        }

        private void ProcessPayment(string checkNumber)
        {
            Log.DebugFormat("Starting thread:{0} for CheckNumber:{1}", System.Threading.Thread.CurrentThread.ManagedThreadId, checkNumber);

            _paymentsProcessing.TryGetValue(checkNumber, out ConcurrentQueue<PaymentWorkItem> queueCheck);
            if (queueCheck == null)
            {
                Log.Debug("Payments Queue is null.");
                return;
            }

            while (true)
            {
                // Under the same lock as EnqueuePayment, the key is removed only when the queue is
                // empty, which lets the next payment for this order start a fresh worker task;
                // otherwise this worker goes on with the payments that joined meanwhile.
                lock (_paymentsProcessing)
                {
                    if (queueCheck.Count == 0)
                    {
                        _paymentsProcessing.TryRemove(checkNumber, out queueCheck);
                        break;
                    }
                }

                // The item is peeked, not dequeued, so it stays visible to the duplicate check in
                // EnqueuePayment while it is being processed.
                queueCheck.TryPeek(out PaymentWorkItem item);
                Log.DebugFormat("Peeked paymentsWorkItem PaymentId:[{0}]", item.Confirmation.PaymentId);

                Log.DebugFormat("Starting to process payment {0}.", item);

                try
                {
                    item.Process();
                }
                catch (Exception exception)
                {
                    // A failed payment is logged and passed over, so the worker goes on with the
                    // order's later payments.
                    Log.Error(exception.Message, exception);
                }

                queueCheck.TryDequeue(out item);
                Log.DebugFormat("Dequeued paymentsWorkItem PaymentId:[{0}]", item.Confirmation.PaymentId);
            }

            Log.DebugFormat("Done processing CheckNumber {0}.", checkNumber);
        }
    }
}
